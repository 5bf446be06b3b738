using NorveVia.Ksde.UI.Services;
using NorveVia.UI.Framework.IoC;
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
            var host = new HostServices();
            LocalServices = new LocalServices(host, host);
            KsdeEntryPoint.Load("skins/default", "ru-RU", GuiStartMode.Default, Container, LocalServices, RemoteServices.Instance);
        }

        public IUnityContainer Container { get; } = new UnityContainer();

        public LocalServices LocalServices { get; }
    }

    [CollectionDefinition(nameof(LoadedUi))]
    public sealed class LoadedUiCollection : ICollectionFixture<LoadedUi>
    {
    }
}
