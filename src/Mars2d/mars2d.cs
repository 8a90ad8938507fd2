/*
 * Adds Mars2d's script and stylesheet, each contributor depending on its Leaflet counterpart so
 * that the Leaflet files enter the bundle first.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Leaflet;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Mars2d;

/// <summary>
/// Without this dependency, mars2d.js could load with no Leaflet script before it.
/// </summary>
[DependsOn(typeof(LeafletScriptContributor))]
public class Mars2dScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/mars2d/mars2d.js");
    }
}

[DependsOn(typeof(LeafletStyleContributor))]
public class Mars2dStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/mars2d/mars2d.css");
    }
}
