/*
 * Checks that reading the remote locator before Initialize blocks until Initialize supplies it,
 * and that a second Initialize throws.
 */
using NorveVia.Ksde.UI.Services;
using System;
using System.Threading.Tasks;
using Xunit;

namespace NorveVia.Ksde.UI.Tests
{
    public sealed class RemoteServicesTests
    {
        [Fact]
        public async Task LocatorReadBeforeInitializeWaitsForIt()
        {
            var host = new HostServices();
            var read = Task.Run(() => RemoteServices.Instance.RemoteServiceLocator);
            await Task.Delay(100);
            // Still running after 100 ms shows the read is waiting rather than failing.
            Assert.False(read.IsCompleted);

            RemoteServices.Instance.Initialize(host, host);

            // Bounded to five seconds so a hang fails the test.
            Assert.Same(host, await read.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Same(host, RemoteServices.Instance.ServiceRegistry);
            Assert.Throws<InvalidOperationException>(() => RemoteServices.Instance.Initialize(host, host));
        }
    }
}
