using NorveVia.Ksde.UI.Services;
using NorveVia.Ksde.UI.Services.ViewNavigation;
using NorveVia.UI.Framework.IoC;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace NorveVia.Ksde.UI.Tests
{
    /// <summary>
    /// The UI loaded once per test run, as the host loads it: KsdeEntryPoint keeps its container in a static.
    /// </summary>
    public sealed class LoadedUi
    {
        public LoadedUi()
        {
            Trace.Listeners.Add(Traces);

            // Ahead of every Load in the test run: the Navigate test reads what this traced.
            KsdeEntryPoint.Navigate(NavigationTarget.MainWindow, null);
            TracesBeforeLoad = Traces.Lines.ToArray();

            var host = new HostServices();
            LocalServices = new LocalServices(host, host);
            KsdeEntryPoint.Load("skins/default", "ru-RU", GuiStartMode.Default, Container, LocalServices, RemoteServices.Instance);
        }

        public IUnityContainer Container { get; } = new UnityContainer();

        public LocalServices LocalServices { get; }

        public TraceRecorder Traces { get; } = new TraceRecorder();

        public string[] TracesBeforeLoad { get; }
    }

    [CollectionDefinition(nameof(LoadedUi))]
    public sealed class LoadedUiCollection : ICollectionFixture<LoadedUi>
    {
    }
}
