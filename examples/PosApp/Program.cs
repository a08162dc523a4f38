// Does Android's part for the point-of-sale app (014): installs it on the Android stand-in, sets the
// device's preferences, launches it, and turns each typed line into what a user would do, printing
// the screen after each:
//   dotnet run --project examples/PosApp -- [--data DIR] [--seed] [--open-sale] [--service URL] [--terminal ID]
//                                          [--printer None|Bixolon|ZQ110|CloudPrinter] [--tablet]
using System;
using System.IO;
using Android.App;
using Android.Preferences;
using Android.StandIn;
using Infrastructure.Devices.Printer.Base;
using Presentation.Activities.Login;

namespace PosApp
{
    /// <summary>
    /// Drives the app from a console: it parses options, seeds the database if asked, installs the
    /// app and writes its preferences, launches it, and then turns each typed line into one user
    /// action.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The command names here match those in the switch in Main. Matching there ignores case.
        /// </summary>
        private const string Help = @"Commands:
  type <field> <text>   type into a field (by its id name), e.g. type editTextStaffId 101
  tap <view>            tap a view by its id name, e.g. tap buttonLogin
  menu <item>           choose a menu item by id name or title, e.g. menu action_switchStore
  swipe <pager> [back]  turn a pager to its next (or previous) page, e.g. swipe viewPagerPluMenu
  back | up             the Back key | the action bar's Up button
  answer <button>       answer the open dialog: yes, no, ok, cancel, positive, negative,
                        or the text of a listed choice, e.g. answer S2 Harbour
  online | offline      turn the device's network on or off
  screen | help | quit";

        /// <summary>
        /// Returns 2 for an unknown option and 0 otherwise, whether the app exits, input ends or
        /// quit is typed.
        /// </summary>
        public static int Main(string[] args)
        {
            string data = Path.GetFullPath("pos-data");
            string service = null, terminal = null, printer = null;
            bool seed = false, openSale = false, tablet = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    // Options that take a value use the next argument as that value and skip it.
                    case "--data": data = Path.GetFullPath(args[++i]); break;
                    case "--service": service = args[++i]; break;
                    case "--terminal": terminal = args[++i]; break;
                    case "--printer": printer = args[++i]; break;
                    case "--seed": seed = true; break;
                    case "--open-sale": openSale = true; break;
                    case "--tablet": tablet = true; break;
                    default: Console.Error.WriteLine("Unknown option " + args[i]); return 2;
                }
            }

            Directory.CreateDirectory(data);
            string database = Path.Combine(data, "pos.db3");
            // --open-sale implies seeding. Seeding deletes the database file, so any earlier local
            // data is lost.
            if (seed || openSale)
                LocalSeed.Run(database, openSale);

            // The data directory and screen width are set before Install.
            Device.DataDirectory = data;
            if (tablet)
                Device.SmallestScreenWidthDp = 600;
            Device.Install(typeof(LoginActivity).Assembly);
            var preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            // DatabasePath is written on every run, so it always points into the current data
            // directory.
            var edit = preferences.Edit().PutString("DatabasePath", database);
            // ServiceUrl and TerminalId are written only when given or when still absent, so
            // values saved by an earlier run survive a run without the option.
            if (service != null || !preferences.Contains("ServiceUrl"))
                edit.PutString("ServiceUrl", service ?? "http://127.0.0.1:5080");
            if (terminal != null || !preferences.Contains("TerminalId"))
                edit.PutString("TerminalId", terminal ?? "T1");
            if (printer != null)
                edit.PutInt("SelectedPrinter", (int)Enum.Parse<PrinterTypes>(printer, true));
            // Committed before Launch so the app reads these values when it starts.
            edit.Commit();

            Device.Launch();
            Console.WriteLine(Device.Describe());
            Console.WriteLine("(type help for the commands)");

            string line;
            // Stops when the app has exited or input ends.
            while (!Device.HasExited && (line = Console.ReadLine()) != null)
            {
                // Splits into at most three parts, so text after the field name keeps its spaces:
                // "type editTextStaffId Anna J" gives the text "Anna J".
                var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                try
                {
                    bool done = true;
                    switch (words[0].ToLowerInvariant())
                    {
                        case "type": Device.TypeText(words[1], words.Length > 2 ? words[2] : ""); break;
                        case "tap": done = Device.Tap(words[1]); break;
                        case "swipe": done = Device.Swipe(words[1], words.Length > 2 && words[2] == "back"); break;
                        // Takes the rest of the trimmed line after "menu" and one character, then
                        // trims it again, so titles containing spaces arrive whole. "answer" below
                        // works the same way with 7.
                        case "menu": done = Device.ChooseMenuItem(line.Trim().Substring(5).Trim()); break;
                        case "back": Device.Back(); break;
                        case "up": Device.Up(); break;
                        case "answer": Device.AnswerDialog(line.Trim().Substring(7).Trim()); break;
                        case "online": Device.SetConnected(true); break;
                        case "offline": Device.SetConnected(false); break;
                        case "screen": break;
                        // help and unknown commands continue the loop, so the screen is not
                        // printed after them.
                        case "help": Console.WriteLine(Help); continue;
                        case "quit": return 0;
                        default: Console.WriteLine("Unknown command; type help"); continue;
                    }
                    // Only tap, swipe and menu can leave done false.
                    if (!done)
                        Console.WriteLine("(nothing happens)");
                }
                catch (Exception e) when (e is InvalidOperationException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException)
                {
                    Console.WriteLine("(" + e.Message + ")");
                }
                // Printed after every command that reaches this point, which is why "screen"
                // itself does nothing.
                Console.WriteLine(Device.Describe());
            }
            return 0;
        }
    }
}
