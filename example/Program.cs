// Does the host's part: starts the module, shows its file sets, and builds one bundle from the
// contributor class names given as arguments.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

// Switches ABP telemetry off through a command-line configuration value.
using var application = await AbpApplicationFactory.CreateAsync<ZalvotiaAbpAspNetCoreMvcUiPackagesModule>(
    options => options.Configuration.CommandLineArgs = ["--Abp:Telemetry:IsEnabled=false"]);
await application.InitializeAsync();

foreach (var fileSet in application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets)
{
    Console.WriteLine($"File set: {fileSet.Assembly.GetName().Name}, rooted at {fileSet.RootNamespace}");
}

var contributorTypes = new List<Type>();
// Each argument must match a contributor's simple type name exactly, case included; if two types
// share a name, FirstOrDefault takes whichever GetTypes lists first.
foreach (var name in args)
{
    var type = typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule).Assembly.GetTypes()
        .FirstOrDefault(t => t.Name == name && t.IsSubclassOf(typeof(BundleContributor)));
    // Unmatched names are reported and skipped, so the others still build; if none match, nothing
    // prints.
    if (type == null)
    {
        Console.Error.WriteLine($"Unknown contributor: {name}");
        continue;
    }

    contributorTypes.Add(type);
}

// One build for all matches lists a dependency shared by several arguments once.
foreach (var file in BundleBuilder.Build(contributorTypes.ToArray()).Files)
{
    Console.WriteLine(file);
}

await application.ShutdownAsync();
