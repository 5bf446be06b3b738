// Stands in for the product's windows, which are not part of this code: it traces the view that it would show.
using NorveVia.Ksde.UI.Log;
using NorveVia.UI.Framework.Log;

namespace NorveVia.Ksde.UI.Services.ViewNavigation
{
    /// <summary>
    /// Сервис навигации по окнам.
    /// </summary>
    public sealed class NavigationService : INavigationService
    {
        private static readonly ComponentTracer Tracer = ComponentTracer.Get(TraceComponents.ViewNavigation);

        /// <summary>
        /// Отобразить определенное вью.
        /// </summary>
        public void NavigateToTarget(NavigationTarget navigationTarget, string? navigationParameter = null)
        {
            Tracer.TraceInformation($"Show {navigationTarget}, parameter = {navigationParameter}");
        }
    }
}
