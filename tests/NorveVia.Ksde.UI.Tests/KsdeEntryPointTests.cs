using NorveVia.Ksde.UI.Services;
using NorveVia.UI.Framework.IoC;
using System;
using System.Globalization;
using Xunit;

namespace NorveVia.Ksde.UI.Tests
{
    [Collection(nameof(LoadedUi))]
    public sealed class KsdeEntryPointTests
    {
        private readonly LoadedUi _ui;

        public KsdeEntryPointTests(LoadedUi ui)
        {
            _ui = ui;
        }

        [Fact]
        public void LoadHandsTheServicesAndCultureToTheUi()
        {
            Assert.Same(_ui.LocalServices, _ui.Container.Resolve<ILocalServices>());
            Assert.Same(RemoteServices.Instance, _ui.Container.Resolve<IRemoteServices>());
            Assert.Equal("ru-RU", CultureInfo.DefaultThreadCurrentUICulture?.Name);
        }

        [Fact]
        public void LoadWithoutContainerThrows()
        {
            var exception = Assert.Throws<ArgumentNullException>(() =>
                KsdeEntryPoint.Load("skins/default", "ru-RU", GuiStartMode.Default, null!, _ui.LocalServices, RemoteServices.Instance));

            Assert.Equal("container", exception.ParamName);
        }
    }
}
