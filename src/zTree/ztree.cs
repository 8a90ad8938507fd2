/*
 * Supplies the zTree core script and its zTreeStyle stylesheet as separate contributors, for
 * script bundles and style bundles respectively.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree;

public class zTreeScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/ztree/js/jquery.ztree.core.js");
    }
}

public class zTreeStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/ztree/css/zTreeStyle/zTreeStyle.css");
    }
}
