// Stands in for the maker's UI framework, which no registry serves.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;

namespace NorveVia.UI.Core.Extensions
{
    public static class AssemblyLoadContextExtensions
    {
        /// <summary>
        /// Answers the context's Resolving event from the load context that holds the calling assembly, where that is another context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MapResolvingToCurrentContext(this AssemblyLoadContext context)
        {
            var current = AssemblyLoadContext.GetLoadContext(Assembly.GetCallingAssembly());
            if (current != null && current != context)
            {
                context.Resolving += (_, name) => current.LoadFromAssemblyName(name);
            }
        }
    }
}
