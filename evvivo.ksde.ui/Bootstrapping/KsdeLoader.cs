/*
 * Starts the KSDE UI. It traces its arguments and, depending on the start mode, loads the
 * assemblies this assembly references, either on a thread-pool thread or before returning. It then
 * sets the default UI culture for all threads. Last, it registers the host's local and remote
 * services, plus two container-wide singletons, in the caller's container.
 */
using NorveVia.Ksde.UI.Log;
using NorveVia.Ksde.UI.Services;
using NorveVia.Ksde.UI.Services.ViewNavigation;
using NorveVia.UI.Framework.IoC;
using NorveVia.UI.Framework.IoC.Lifetime;
using NorveVia.UI.Framework.Log;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace NorveVia.Ksde.UI.Bootstrapping
{
    /// <summary>
    /// Загрузчик UI Ksde.
    /// </summary>
    public sealed class KsdeLoader : IKsdeLoader
    {
        private static readonly ComponentTracer Tracer = ComponentTracer.Get(TraceComponents.StartupActions);

        /// <summary>
        /// Запуск UI KSDE.
        /// </summary>
        public void Load(string skinPath, string culture, GuiStartMode guiStartMode, IUnityContainer container, ILocalServices localServices, IRemoteServices remoteServices)
        {
            Tracer.TraceInformation($"Load: skin path = {skinPath}, culture = {culture}, start mode = {guiStartMode}");

            if (guiStartMode.HasFlag(GuiStartMode.AssemblyWarmup))
            {
                // Returns at once, so the loads run on a pool thread alongside the rest of Load.
                ThreadPool.QueueUserWorkItem(_ => WarmupAssemblies());
            }

            if (guiStartMode.HasFlag(GuiStartMode.AssemblyWarmupSync))
            {
                WarmupAssemblies();
            }

            // Applies to every thread that has not set its own UI culture. An unknown name makes
            // CultureInfo throw CultureNotFoundException before anything is registered.
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(culture);

            container.RegisterInstance(localServices);
            container.RegisterInstance(remoteServices);
            // ContainerControlledLifetimeManager keeps one instance per container, so every
            // resolve gets the same one.
            container.RegisterType<INavigationService, NavigationService>(new ContainerControlledLifetimeManager());
            container.RegisterType<NotificationPositionService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Прогрев сборок, на которые ссылается UI.
        /// </summary>
        private static void WarmupAssemblies()
        {
            foreach (var assemblyName in typeof(KsdeLoader).Assembly.GetReferencedAssemblies())
            {
                Assembly.Load(assemblyName);
            }
        }
    }
}
