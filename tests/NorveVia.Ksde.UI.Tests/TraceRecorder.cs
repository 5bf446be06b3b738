using System.Collections.Concurrent;
using System.Diagnostics;

namespace NorveVia.Ksde.UI.Tests
{
    /// <summary>
    /// Keeps each trace event as "type: message", as a host's TraceListener sees it.
    /// </summary>
    public sealed class TraceRecorder : TraceListener
    {
        public ConcurrentQueue<string> Lines { get; } = new ConcurrentQueue<string>();

        public override void TraceEvent(TraceEventCache? eventCache, string source, TraceEventType eventType, int id, string? message) =>
            Lines.Enqueue($"{eventType}: {message}");

        public override void Write(string? message)
        {
        }

        public override void WriteLine(string? message)
        {
        }
    }
}
