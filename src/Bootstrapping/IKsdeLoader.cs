using NorveVia.Ksde.UI.Services;
using NorveVia.UI.Core.Eka;
using NorveVia.UI.Framework.IoC;

namespace NorveVia.Ksde.UI.Bootstrapping
{
    /// <summary>
    /// Загрузчик UI Ksde.
    /// </summary>
    public interface IKsdeLoader
    {
        /// <summary>
        /// Запуск UI KSDE.
        /// </summary>
        /// <param name="container">Контейнер</param>
        /// <param name="localServices">Локальные сервисы</param>
        /// <param name="remoteServices">Внешние сервисы, загрузка сборки services</param>
        void Load(string skinPath, string culture, GuiStartMode guiStartMode, IUnityContainer container, ILocalServices localServices, IRemoteServices remoteServices);
    }
}
