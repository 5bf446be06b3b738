namespace NorveVia.Ksde.UI.Services.Ipm
{
    /// <summary>
    /// Сервис показа значка ключика для реакции на новости.
    /// </summary>
    public interface ITrayNewsIcon
    {
        /// <summary>
        /// Показать значок с ключиком.
        /// </summary>
        void ShowNewsIcon();

        /// <summary>
        /// Убрать значок с ключиком.
        /// </summary>
        void HideNewsIcon();
    }
}
