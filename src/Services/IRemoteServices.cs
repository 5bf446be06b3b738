using NorveVia.UI.Core.Eka;

namespace NorveVia.Ksde.UI.Services
{
    /// <summary>
    /// Предоставляет доступ к уделенным сервисам.
    /// </summary>
    /// <remarks>
    /// выступает как DI через unity
    /// </remarks>
    public interface IRemoteServices
    {
        /// <summary>
        /// Локатор сервисов удаленного процесса.
        /// </summary>
        IRemoteServiceLocator RemoteServiceLocator { get; }

        /// <summary>
        /// Реестр сервисов.
        /// </summary>
        IServiceRegistry ServiceRegistry { get; }
    }
}
