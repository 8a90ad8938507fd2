// Stand-in for ABP's virtual file system options (Volo.Abp.VirtualFileSystem, not served here); the
// files themselves are served by Microsoft.Extensions.FileProviders.Embedded.
using System.Reflection;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

/// <summary>
/// The file sets that modules register.
/// </summary>
public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

/// <summary>
/// A set of files embedded in an assembly, rooted at a namespace.
/// </summary>
public record EmbeddedFileSet(Assembly Assembly, string? RootNamespace, IFileProvider FileProvider);

public class VirtualFileSetList : List<EmbeddedFileSet>
{
    /// <summary>
    /// Registers the resources embedded in T's assembly, rooted at T's namespace.
    /// </summary>
    public void AddEmbedded<T>()
    {
        var assembly = typeof(T).Assembly;
        Add(new EmbeddedFileSet(assembly, typeof(T).Namespace, new EmbeddedFileProvider(assembly, typeof(T).Namespace)));
    }
}
