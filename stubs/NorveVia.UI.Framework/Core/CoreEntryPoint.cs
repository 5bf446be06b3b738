// Stands in for the maker's UI framework, which no registry serves.
using NorveVia.UI.Framework.IoC;
using NorveVia.UI.Framework.IoC.Lifetime;
using System.Linq;
using System.Reflection;

namespace NorveVia.UI.Core
{
    public abstract class CoreEntryPoint
    {
        protected static IUnityContainer Container { get; set; } = null!;

        /// <summary>
        /// Registers the one non-abstract type of the named assembly that implements T as one instance, and resolves it.
        /// </summary>
        protected static T RegisterByAssemblyName<T>(string assemblyName)
        {
            var type = Assembly.Load(assemblyName).GetTypes().Single(t => !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            Container.RegisterType(typeof(T), type, null, new ContainerControlledLifetimeManager());
            return Container.Resolve<T>();
        }
    }
}
