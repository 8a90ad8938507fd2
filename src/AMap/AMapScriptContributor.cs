/*
 * Adds an externally hosted map script, its query string giving version and key, to the
 * contributing bundle.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;

public class AMapScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("https://webapi.amap.com/maps?v=2.0&key=YOUR_AMAP_KEY");
    }
}
