/*
 * Tests against the one UI that LoadedUi loads for the whole collection. They check that Load
 * registers the host's services and sets the UI culture, and that it rejects a null container.
 * They check that a Navigate made before Load traced an error while one made after it traces the
 * view. They also check that JumpBalloon reports only changed heights, on a thread other than the
 * caller's.
 */
using NorveVia.Ksde.UI.Services;
using NorveVia.Ksde.UI.Services.ViewNavigation;
using NorveVia.UI.Framework.IoC;
using NorveVia.UI.Framework.Threading.Executing;
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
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
            // Load runs a second time here, and the null container must be rejected.
            var exception = Assert.Throws<ArgumentNullException>(() =>
                KsdeEntryPoint.Load("skins/default", "ru-RU", GuiStartMode.Default, null!, _ui.LocalServices, RemoteServices.Instance));

            Assert.Equal("container", exception.ParamName);
        }

        [Fact]
        public void NavigateShowsTheTargetOnceLoaded()
        {
            // LoadedUi called Navigate before Load, and that call must have left an Error trace.
            Assert.Contains(_ui.TracesBeforeLoad, line => line.StartsWith("Error: "));

            KsdeEntryPoint.Navigate(NavigationTarget.SettingsWindow, "{\"page\":\"vpn\"}");

            // Read right after the call, so the trace must be written before Navigate returns.
            Assert.Contains("Information: [ViewNavigation] Show SettingsWindow, parameter = {\"page\":\"vpn\"}", _ui.Traces.Lines);
        }

        [Fact]
        public void JumpBalloonSetsEachNewHeightOnTheUiThread()
        {
            var service = _ui.Container.Resolve<NotificationPositionService>();
            var heard = new BlockingCollection<(uint Height, int ThreadId)>();
            service.ForeignNotificationHeightChanged += (_, _) => heard.Add((service.ForeignNotificationHeight, Environment.CurrentManagedThreadId));

            KsdeEntryPoint.JumpBalloon(120);
            // Same height again, so it must raise no change event.
            KsdeEntryPoint.JumpBalloon(120);
            KsdeEntryPoint.JumpBalloon(48);
            // The UI queue runs in order, so CompleteAdding comes after the work queued before it
            // and ends the wait below.
            Executers.InUiAsync(heard.CompleteAdding);

            var changes = heard.GetConsumingEnumerable().ToArray();
            Assert.Equal(new uint[] { 120, 48 }, changes.Select(change => change.Height));
            Assert.DoesNotContain(changes, change => change.ThreadId == Environment.CurrentManagedThreadId);
        }
    }
}
