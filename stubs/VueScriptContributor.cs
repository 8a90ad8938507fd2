// Stand-in for ABP's Vue package contributor (Volo.Abp.AspNetCore.Mvc.UI.Packages, not served here).
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Vue;

/// <summary>
/// Adds the Vue runtime.
/// </summary>
public class VueScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/vue/vue.js");
    }
}
