// Stand-in for the back-office (Omni) web service, run as its own program:
//   dotnet run --project stubs/OmniService -- [port] [seed file]
// It listens on 127.0.0.1 (port 5080 unless given) until Enter is pressed or input ends, and prints
// each request it answers.
using System;
using System.Globalization;
using System.Threading;

namespace OmniService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : OmniServer.DefaultPort;
            using (var server = new OmniServer(port, args.Length > 1 ? args[1] : null) { Log = Console.Out }.Start())
            {
                Console.WriteLine("Back-office stand-in listening on " + server.Url);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
