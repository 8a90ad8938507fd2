/*
 * Adds the jqwidgets base stylesheet, jqx.base.css, from /libs to any style bundle that uses this
 * contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.JqWidgets.JqxTree;

public class JqxTreeStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/jqwidgets/styles/jqx.base.css");
    }
}
