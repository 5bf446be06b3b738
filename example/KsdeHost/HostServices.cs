// Stands in for the host program's services, which it hands to the UI.
using NorveVia.UI.Core.Eka;
using NorveVia.UI.Framework.Eka.Log;

namespace NorveVia.Ksde.Host
{
    public sealed class HostServices : IEkaTracer, IServiceLocator, IRemoteServiceLocator, IServiceRegistry
    {
    }
}
