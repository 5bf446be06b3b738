/*
 * Keeps the tracer and local service locator passed to the constructor and returns them unchanged
 * through ILocalServices, with no null checks.
 */
using NorveVia.UI.Core.Eka;
using NorveVia.UI.Framework.Eka.Log;

namespace NorveVia.Ksde.UI.Services
{
    public class LocalServices : ILocalServices
    {
        public LocalServices(IEkaTracer tracer, IServiceLocator localServiceLocator)
        {
            Tracer = tracer;
            LocalServiceLocator = localServiceLocator;
        }

        public IEkaTracer Tracer { get; }

        public IServiceLocator LocalServiceLocator { get; }
    }
}
