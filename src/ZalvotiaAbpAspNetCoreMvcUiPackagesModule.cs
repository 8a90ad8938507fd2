/*
 * Registers the embedded files of this module's assembly with ABP's virtual file system, after the
 * shared packages module it depends on is configured.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

[DependsOn(
    typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesSharedModule)
)]
public class ZalvotiaAbpAspNetCoreMvcUiPackagesModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The generic argument picks the assembly whose embedded resources are added.
            options.FileSets.AddEmbedded<ZalvotiaAbpAspNetCoreMvcUiPackagesModule>();
        });
    }
}
