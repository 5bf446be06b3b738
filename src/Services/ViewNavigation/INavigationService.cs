namespace NorveVia.Ksde.UI.Services.ViewNavigation
{
    /// <summary>
    /// Сервис навигации по окнам
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// Отобразить определенное вью.
        /// </summary>
        /// <param name="navigationTarget">
        /// Цель навигации, в которой указано вью, которое нужно отобразить.
        /// </param>
        /// <param name="navigationParameter">
        /// (optional) Строка, являющая сериализованным представлением объекта,
        /// которую можно использовать для настройки начального состояния вью
        /// </param>
        void NavigateToTarget(NavigationTarget navigationTarget, string? navigationParameter = null);
    }
}
