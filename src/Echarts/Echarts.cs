/*
 * Registers the charting library script and a helper script as two bundle contributors, with the
 * helper depending on the core script.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;

/// <summary>
/// DependsOn makes ABP add echarts.js ahead of the helper, even when a bundle lists the helper
/// alone.
/// </summary>
[DependsOn(typeof(EchartsScriptContributor))]
public class EchartsHelperScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/echarts/echartsHelper.js");
    }
}

public class EchartsScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/echarts/echarts.js");
    }
}
