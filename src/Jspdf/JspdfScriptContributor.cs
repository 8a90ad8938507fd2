/*
 * Adds the minified UMD build of jspdf from /libs to any bundle that uses this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Jspdf;

public class JspdfScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/jspdf/jspdf.umd.min.js");
    }
}
