/*
 * Splits the Leaflet library into a script contributor and a style contributor, which the Mars2d
 * contributors name as their dependencies.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Leaflet;

public class LeafletScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/leaflet/leaflet.js");
    }
}

public class LeafletStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/leaflet/leaflet.css");
    }
}
