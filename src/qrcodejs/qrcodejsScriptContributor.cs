/*
 * Adds the minified qrcode script from /libs to any bundle that uses this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.qrcodejs;

public class qrcodejsScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/qrcodejs/qrcode.min.js");
    }
}
