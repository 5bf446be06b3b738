// Stands in for the maker's UI framework, which no registry serves.
namespace NorveVia.UI.Framework.IoC
{
    /// <summary>
    /// Hands registrations and resolves on to the Unity package.
    /// </summary>
    public static class UnityContainerExtensions
    {
        public static T Resolve<T>(this IUnityContainer container) =>
            Unity.UnityContainerExtensions.Resolve<T>(container);

        public static void RegisterInstance<T>(this IUnityContainer container, T instance) =>
            Unity.UnityContainerExtensions.RegisterInstance(container, instance);
    }
}
