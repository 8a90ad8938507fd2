/*
 * Adds the three vue-plus scripts to a bundle, after the files of the contributors it depends on.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Axios;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;

/// <summary>
/// Through these attributes ABP adds the axios and element-ui files, and through element-ui the Vue
/// files, ahead of the three scripts below.
/// </summary>
[DependsOn(typeof(ElementUIScriptContributor))]
[DependsOn(typeof(AxiosScriptContributor))]
public class VueUnifiedScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/zalvotia/abp/vue-plus/utils.js");
        context.Files.Add("/libs/zalvotia/abp/vue-plus/vueComponents.js");
        context.Files.Add("/libs/zalvotia/abp/vue-plus/abp.jquery.vue.js");
    }
}
