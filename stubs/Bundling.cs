// Stand-in for ABP's bundling (Volo.Abp.AspNetCore.Mvc.UI.Bundling, not served here): the contributor
// base class, its context, and the host's part of putting each contributor's [DependsOn] first.
using System.Reflection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling;

/// <summary>
/// Adds files to a bundle; a contributor adds nothing unless it overrides ConfigureBundle.
/// </summary>
public abstract class BundleContributor
{
    public virtual void ConfigureBundle(BundleConfigurationContext context)
    {
    }
}

/// <summary>
/// The bundle being built: its files, in the order they were added.
/// </summary>
public class BundleConfigurationContext
{
    public List<string> Files { get; } = new();
}

/// <summary>
/// Builds one bundle from contributor types: each type's [DependsOn] types go ahead of it, each type
/// once, and every contributor's ConfigureBundle runs in that order on one context.
/// </summary>
public static class BundleBuilder
{
    public static BundleConfigurationContext Build(params Type[] contributorTypes)
    {
        var ordered = new List<Type>();
        foreach (var type in contributorTypes)
        {
            AddWithDependencies(type, ordered);
        }

        var context = new BundleConfigurationContext();
        foreach (var type in ordered)
        {
            ((BundleContributor)Activator.CreateInstance(type)!).ConfigureBundle(context);
        }

        return context;
    }

    private static void AddWithDependencies(Type type, List<Type> ordered)
    {
        if (ordered.Contains(type))
        {
            return;
        }

        foreach (var dependency in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
        {
            AddWithDependencies(dependency, ordered);
        }

        ordered.Add(type);
    }
}
