/*
 * One shared instance holds the remote service locator and registry in TaskCompletionSource
 * objects that Initialize fills in.
 */
using NorveVia.UI.Core.Eka;
using System.Threading.Tasks;

namespace NorveVia.Ksde.UI.Services
{
    public sealed class RemoteServices : IRemoteServices
    {
        private readonly TaskCompletionSource<IRemoteServiceLocator> _serviceLocatorTcs;
        private readonly TaskCompletionSource<IServiceRegistry> _serviceRegistryTcs;

        /// <summary>
        /// Being private, the constructor allows only Instance to exist.
        /// </summary>
        private RemoteServices()
        {
            _serviceLocatorTcs = new TaskCompletionSource<IRemoteServiceLocator>();
            _serviceRegistryTcs = new TaskCompletionSource<IServiceRegistry>();
        }

        public static RemoteServices Instance { get; } = new RemoteServices();

        /// <summary>
        /// Reading either property before Initialize blocks on Task.Result until Initialize runs.
        /// </summary>
        public IRemoteServiceLocator RemoteServiceLocator => _serviceLocatorTcs.Task.Result;

        public IServiceRegistry ServiceRegistry => _serviceRegistryTcs.Task.Result;

        /// <summary>
        /// Only one call can complete. A second call makes SetResult throw
        /// InvalidOperationException.
        /// </summary>
        public void Initialize(IRemoteServiceLocator serviceLocator, IServiceRegistry serviceRegistry)
        {
            _serviceLocatorTcs.SetResult(serviceLocator);
            _serviceRegistryTcs.SetResult(serviceRegistry);
        }
    }
}
