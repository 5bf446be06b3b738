using NorveVia.UI.Core.Eka;
using NorveVia.UI.Framework.Eka.Log;

namespace NorveVia.Ksde.UI.Services
{
    /// <summary>
    /// Предоставляет доступ к локальным сервисам, спроектированным для 
    /// для использования в проекте UI.
    /// </summary>
    public interface ILocalServices
    {
        /// <summary>
        /// Трейсер.
        /// </summary>
        IEkaTracer Tracer { get; }

        /// <summary>
        /// Сервис-локатор.
        /// </summary>
        IServiceLocator LocalServiceLocator { get; }
    }
}
