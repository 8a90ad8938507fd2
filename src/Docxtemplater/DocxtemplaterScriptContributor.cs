/*
 * Adds the docxtemplater script and its pizzip, pizzip-utils, FileSaver and image module scripts
 * to a bundle through one contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Docxtemplater;

public class DocxtemplaterScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        // Files go into the bundle in the order they are added, so this list sets the load order
        // of the five scripts.
        context.Files.Add("/libs/docxtemplater/docxtemplater.min.js");
        context.Files.Add("/libs/pizzip/dist/pizzip.js");
        context.Files.Add("/libs/pizzip/dist/pizzip-utils.js");
        context.Files.Add("/libs/FileSaver/FileSaver.min.js");
        context.Files.Add("/libs/docxtemplater-image-module-free/build/imagemodule.js");
    }
}
