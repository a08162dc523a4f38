// Stand-in for the PayEx switch: starts SwitchServer on 127.0.0.1:9599 as its own program.
// Arguments: [currency code (NOK)].
namespace PayexSwitch
{
    using System;
    using System.Threading;

    public static class Program
    {
        public static void Main(string[] args)
        {
            SwitchServer server = new SwitchServer { Log = Console.Out };
            server.Start();
            server.CurrencyCode = args.Length > 0 ? args[0] : server.CurrencyCode;
            Console.WriteLine("PayEx switch stand-in on 127.0.0.1:" + server.Port + ", currency " + server.CurrencyCode
                + ", card limit " + SwitchServer.FormatAmount(server.Limit) + ". Type \"lose\" to lose the next answer; Ctrl+C stops it.");

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    server.LoseNextAnswer |= line.Trim() == "lose";
                }
            }) { IsBackground = true }.Start();
            stop.WaitOne();
            server.Stop();
        }
    }
}
