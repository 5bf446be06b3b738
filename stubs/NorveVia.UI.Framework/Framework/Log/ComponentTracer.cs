// Stands in for the maker's UI framework, which no registry serves.
using System.Diagnostics;

namespace NorveVia.UI.Framework.Log
{
    /// <summary>
    /// Writes a component's traces through System.Diagnostics.Trace, with the component's name in each line.
    /// </summary>
    public sealed class ComponentTracer
    {
        private readonly string _component;

        private ComponentTracer(string component)
        {
            _component = component;
        }

        public static ComponentTracer Get(string component) => new ComponentTracer(component);

        public void TraceInformation(string message) => Trace.TraceInformation($"[{_component}] {message}");
    }
}
