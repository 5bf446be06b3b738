using NorveVia.Ksde.UI.Bootstrapping;
using NorveVia.Ksde.UI.Services;
using NorveVia.Ksde.UI.Services.ViewNavigation;
using NorveVia.UI.Core;
using NorveVia.UI.Core.Eka;
using NorveVia.UI.Core.Extensions;
using NorveVia.UI.Framework.Guards;
using NorveVia.UI.Framework.IoC;
using NorveVia.UI.Framework.IoC.Lifetime;
using NorveVia.UI.Framework.Threading.Executing;
using System;
using System.Runtime.Loader;

namespace NorveVia.Ksde.UI
{
    public sealed class KsdeEntryPoint : CoreEntryPoint
    {
        /// <summary>
        /// Runs once before any static member is used, so assembly resolution for the default load
        /// context is redirected before the loader assembly below is requested.
        /// </summary>
        static KsdeEntryPoint() =>
            AssemblyLoadContext.Default.MapResolvingToCurrentContext();

        /// <summary>
        /// Запуск UI KSDE.
        /// </summary>
        public static void Load(string skinPath, string culture, GuiStartMode guiStartMode, IUnityContainer container, ILocalServices localServices, IRemoteServices remoteServices)
        {
            // Arguments should not be null
            Guard.ArgumentIsNotNull(remoteServices);
            Guard.ArgumentIsNotNull(localServices);
            Guard.ArgumentIsNotNull(container);

            // The container must be stored before the loader is resolved, since Navigate and
            // JumpBalloon resolve services from this same static container.
            Container = container;

            // Resolved by assembly name at run time rather than by a compile-time reference.
            var loader = RegisterByAssemblyName<IKsdeLoader>("evvivo.ksde.ui");

            loader.Load(skinPath, culture, guiStartMode, container, localServices, remoteServices);
        }

        /// <summary>
        /// Показать окно KSDE с определенными настройками
        /// </summary>
        /// <param name="navigationTarget">Отображаемых контент</param>
        /// <param name="navigationParameter">
        /// (optional) Строка, являющая сериализованным представлением объекта,
        /// которую можно использовать для настройки начального состояния омдального окна
        /// </param>
        public static void Navigate(NavigationTarget navigationTarget, string? navigationParameter)
        {
            // Any failure in resolving or navigating is handed to the service exception processing
            // instead of propagating to the caller.
            try
            {
                // не надо делать в отдельном потоке
                var navigationService = Container.Resolve<INavigationService>();
                navigationService.NavigateToTarget(navigationTarget, navigationParameter);
            }
            catch (Exception e)
            {
                e.ProcessExceptionInService();
            }
        }

        public static void JumpBalloon(uint height)
        {
            // Queued to the UI thread without waiting, so the caller returns at once and change
            // handlers run on the UI thread.
            Executers.InUiAsync(() => Container.Resolve<NotificationPositionService>().ForeignNotificationHeight = height);
        }
    }
}
