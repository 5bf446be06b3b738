// Stands in for the maker's UI framework, which no registry serves.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace NorveVia.UI.Framework.Threading.Executing
{
    /// <summary>
    /// Owns the one UI thread: queued actions run there in order, and what is still queued runs before the process exits.
    /// </summary>
    public static class Executers
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Executers()
        {
            var uiThread = new Thread(() =>
            {
                foreach (var action in Queue.GetConsumingEnumerable())
                {
                    action();
                }
            })
            {
                IsBackground = true,
                Name = "UI",
            };
            uiThread.Start();
            AppDomain.CurrentDomain.ProcessExit += (_, _) =>
            {
                Queue.CompleteAdding();
                uiThread.Join();
            };
        }

        public static void InUiAsync(Action action) => Queue.Add(action);
    }
}
