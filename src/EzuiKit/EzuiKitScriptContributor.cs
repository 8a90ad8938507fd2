/*
 * Adds the ezuikit-js package's index script from /libs to bundles that list this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.EzuiKit;

public class EzuiKitScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/ezuikit-js/index.js");
    }
}
