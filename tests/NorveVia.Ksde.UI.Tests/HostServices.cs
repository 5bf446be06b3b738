using NorveVia.UI.Core.Eka;
using NorveVia.UI.Framework.Eka.Log;

namespace NorveVia.Ksde.UI.Tests
{
    /// <summary>
    /// The host's services, which the host hands in.
    /// </summary>
    public sealed class HostServices : IEkaTracer, IServiceLocator, IRemoteServiceLocator, IServiceRegistry
    {
    }
}
