namespace NorveVia.Ksde.UI.Services.ViewNavigation
{
    /// <summary>
    /// Цель навигации
    /// </summary>
    public enum NavigationTarget
    {
        /// <summary>
        /// Главный экран
        /// </summary>
        MainWindow,

        /// <summary>
        /// Окно с настройками
        /// </summary>
        SettingsWindow,

        /// <summary>
        /// Действие через тост
        /// </summary>
        ToastAction,

        /// <summary>
        /// Логин в: Ucp / MyDaldario
        /// </summary>
        UcpLogin,

        /// <summary>
        /// Окно с настройками лицензии
        /// </summary>
        LicenseWindow,

        /// <summary>
        /// Окно с новостями
        /// </summary>
        IpmNews,

        /// <summary>
        /// Окно с детальной информацией о продукте
        /// </summary>
        LearnMore,

        /// <summary>
        /// Ссылка на онлайн хелп
        /// </summary>
        OnlineHelp,

        /// <summary>
        /// Окно с информацией о поддержке
        /// </summary>
        Support,

        /// <summary>
        /// Страница с информацией об обо мне - по сокращенному тексту и расширенному
        /// </summary>
        About,

        /// <summary>
        /// Страница MyDaldario - личный кабинет пользователя
        /// </summary>
        MyDaldario,

        /// <summary>
        /// Страница с предупреждением - VPN подключен, а определенный трафик идет в обход
        /// </summary>
        ShowVpnConnectedWarning,

        /// <summary>
        /// Страница с предупреждением - включена защита от утечек, но трафик в обход
        /// </summary>
        ShowTrafficLeakPreventionActiveWarning,

        /// <summary>
        /// Детальная информация о функционале на Mac
        /// </summary>
        MacOsPage,

        /// <summary>
        /// Детальная информация о функционале на Android
        /// </summary>
        AndroidPage,

        /// <summary>
        /// Детальная информация о функционале на iOS
        /// </summary>
        IosPage,

        /// <summary>
        /// Детальная информация о функционале на Windows
        /// </summary>
        WindowsPage,

        /// <summary>
        /// Окно с новостями о новом функционале
        /// </summary>
        WhatsNew
    }
}
