/*
 * Adds the minified axios script from /libs to a bundle, and the VueUnified script contributor
 * depends on it.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Axios;

public class AxiosScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/axios/axios.min.js");
    }
}
