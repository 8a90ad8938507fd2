/*
 * Adds the moment library and its zh-cn locale file to a script bundle.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Moment;

public class MomentScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/moment/moment.js");
        // Comes after moment.js because the locale file registers itself with the already loaded
        // library.
        context.Files.Add("/libs/moment/locale/zh-cn.js");
    }
}
