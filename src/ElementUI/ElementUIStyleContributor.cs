/*
 * Adds the element-ui theme-chalk stylesheet to a style bundle, and VueUnifiedStyleContributor
 * pulls it in through DependsOn.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;

public class ElementUIStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/element-ui/theme-chalk/index.css");
    }
}
