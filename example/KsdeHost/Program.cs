/*
 * Console host that loads the UI with a skin path and culture from its first two arguments. It
 * then turns each standard-input line, until end of stream, into a balloon height or a view
 * navigation.
 */
using NorveVia.Ksde.UI;
using NorveVia.Ksde.UI.Services;
using NorveVia.Ksde.UI.Services.ViewNavigation;
using NorveVia.UI.Framework.IoC;
using System;
using System.Diagnostics;

namespace NorveVia.Ksde.Host
{
    /// <summary>
    /// Хост: запускает UI KSDE и передаёт ему команды, по одной на строку стандартного ввода.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());

            var host = new HostServices();
            RemoteServices.Instance.Initialize(host, host);
            KsdeEntryPoint.Load(args[0], args[1], GuiStartMode.Default, new UnityContainer(), new LocalServices(host, host), RemoteServices.Instance);

            string? line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split(' ', 2);
                // The whole line must be an unsigned number: "120" jumps to 120, while "-5" or
                // "120 x" fall through.
                if (uint.TryParse(line, out var height))
                {
                    KsdeEntryPoint.JumpBalloon(height);
                }
                else if (Enum.TryParse<NavigationTarget>(parts[0], out var target) && Enum.IsDefined(target))
                {
                    // Enum.TryParse also accepts numbers and undefined values, which IsDefined
                    // rejects. Text after the first space is the parameter.
                    KsdeEntryPoint.Navigate(target, parts.Length > 1 ? parts[1] : null);
                }
                else
                {
                    Console.Error.WriteLine($"Unknown command: {line}");
                }
            }
        }
    }
}
