// Stand-in for a Valitor card terminal (the PED the Valitor Switch plug-in 010 serves): run it
// as a console program to connect to a POS listening on 127.0.0.1 and answer its messages.
namespace ValitorTerminal
{
    using System;
    using System.Threading;

    public static class Program
    {
        /// <summary>
        /// Arguments: [port] (default 9610, the port plug-in 010 listens on) [card number].
        /// Runs until Ctrl+C.
        /// </summary>
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 9610;
            var terminal = new Terminal(port);
            if (args.Length > 1)
            {
                terminal.CardNumber = args[1];
            }

            terminal.MessageHandled += (request, response) => Console.WriteLine("<- " + request + Environment.NewLine + "-> " + response);
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

            terminal.Start();
            Console.WriteLine($"Valitor terminal stand-in connecting to 127.0.0.1:{port}; Ctrl+C stops it.");
            stop.Wait();
            terminal.Stop();
        }
    }
}
