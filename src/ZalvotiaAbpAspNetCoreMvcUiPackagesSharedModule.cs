using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

/// <summary>
/// The shared packages module, configured ahead of the packages module.
/// </summary>
public class ZalvotiaAbpAspNetCoreMvcUiPackagesSharedModule : AbpModule
{
}
