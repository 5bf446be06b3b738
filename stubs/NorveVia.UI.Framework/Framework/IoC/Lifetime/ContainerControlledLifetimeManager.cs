// Stands in for the maker's UI framework, which no registry serves.
namespace NorveVia.UI.Framework.IoC.Lifetime
{
    public sealed class ContainerControlledLifetimeManager : Unity.Lifetime.ContainerControlledLifetimeManager
    {
    }
}
