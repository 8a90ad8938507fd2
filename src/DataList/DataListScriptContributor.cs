/*
 * Adds the data-list script, served from the app's /libs folder, to bundles that include this
 * contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.DataList;

public class DataListScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/datalist/index.js");
    }
}
