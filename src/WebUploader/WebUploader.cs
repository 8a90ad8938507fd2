/*
 * Provides webuploader's script and stylesheet as separate contributors, letting each attach to
 * the matching script or style bundle; neither declares a dependency.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.WebUploader;

public class WebUploaderScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/webuploader/webuploader.js");
    }
}

public class WebUploaderStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/webuploader/webuploader.css");
    }
}
