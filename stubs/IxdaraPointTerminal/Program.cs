// Stand-in for the Ixdara Point card terminal: starts PointTerminal as a console program. The ports
// are the plug-in's settings PortMain/PortSecondary (defaults 5015/5016) or the two arguments; the
// entry code asked for at pairing is typed on the console, as on the device's keypad.
namespace IxdaraPointTerminal
{
    using MelveDex.Engine.Domain.Services;
    using System;
    using System.Threading;

    public static class Program
    {
        public static int Main(string[] args)
        {
            var pluginSettings = new KeyValueStoreService("MelveDex.Engine.Plugin.Ixdara.Point");
            int mainPort = int.Parse(args.Length > 0 ? args[0] : pluginSettings.GetValue("PortMain") ?? "5015");
            int secondaryPort = int.Parse(args.Length > 1 ? args[1] : pluginSettings.GetValue("PortSecondary") ?? "5016");

            using (var terminal = new PointTerminal(mainPort, secondaryPort))
            {
                terminal.Show = text => Console.WriteLine(text);
                terminal.ReadEntryCode = () =>
                {
                    Console.Write("Enter the code shown on the POS: ");
                    return Console.ReadLine();
                };
                terminal.Start();
                Console.WriteLine("Ixdara Point stand-in on 127.0.0.1, main port " + terminal.MainPort + ", secondary port " + terminal.SecondaryPort + ". Ctrl+C stops it.");

                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.Wait();
            }

            return 0;
        }
    }
}
