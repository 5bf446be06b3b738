// Stands in for the maker's UI framework, which no registry serves.
using Unity.Lifetime;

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

        public static void RegisterType<T>(this IUnityContainer container, ITypeLifetimeManager lifetimeManager) =>
            Unity.UnityContainerExtensions.RegisterType<T>(container, lifetimeManager);

        public static void RegisterType<TFrom, TTo>(this IUnityContainer container, ITypeLifetimeManager lifetimeManager)
            where TTo : TFrom =>
            Unity.UnityContainerExtensions.RegisterType<TFrom, TTo>(container, lifetimeManager);
    }
}
