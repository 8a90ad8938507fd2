/*
 * Adds no files of its own, and its DependsOn attribute brings the element-ui stylesheet into any
 * bundle that uses it.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;

[DependsOn(typeof(ElementUIStyleContributor))]
public class VueUnifiedStyleContributor : BundleContributor
{
}
