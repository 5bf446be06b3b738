/*
 * Stores the height of a foreign notification, which KsdeEntryPoint.JumpBalloon sets through
 * Executers.InUiAsync.
 */
using NorveVia.Ksde.UI.Log;
using NorveVia.UI.Framework.Log;
using System;

namespace NorveVia.Ksde.UI.Services
{
    public sealed class NotificationPositionService
    {
        private static readonly ComponentTracer Tracer = ComponentTracer.Get(TraceComponents.Services);

        public uint ForeignNotificationHeight
        {
            get { return _foreignNotificationHeight; }
            set
            {
                // Assigning the height it already holds returns here, so repeats produce neither a
                // trace line nor an event.
                if (_foreignNotificationHeight == value)
                {
                    return;
                }

                Tracer.TraceInformation($"Received foreign notification height = {value}");
                _foreignNotificationHeight = value;
                ForeignNotificationHeightChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The empty default handler lets the setter raise the event without a null check when
        /// nobody subscribes.
        /// </summary>
        public event EventHandler ForeignNotificationHeightChanged = (_, _) => { };

        private uint _foreignNotificationHeight;
    }
}
