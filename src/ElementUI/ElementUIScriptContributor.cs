/*
 * Adds the element-ui script to a bundle, and the DependsOn attribute makes ABP add the Vue
 * contributor's files before it.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Packages.Vue;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;

[DependsOn(typeof(VueScriptContributor))]
public class ElementUIScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/element-ui/index.js");
    }
}
