// Command line of the time-key server stand-in: `dotnet run --project stubs/TimeKeyServer -- [port]`
// starts it on 127.0.0.1 (a free port when none is given), prints its base URL, and serves until
// Enter, Ctrl+C or SIGTERM.
using System.Runtime.InteropServices;

namespace TimeKeyServer;

static class Program
{
	static int Main (string [] args)
	{
		int port = 0;
		if (args.Length > 1 || (args.Length == 1 && (!int.TryParse (args [0], out port) || port is < 0 or > 65535))) {
			Console.Error.WriteLine ("usage: TimeKeyServer [port]");
			return 2;
		}
		using var server = Server.Start (port);
		Console.WriteLine (server.BaseUrl);
		using var stop = new ManualResetEventSlim ();
		Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set (); };
		using var term = PosixSignalRegistration.Create (PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set (); });
		if (!Console.IsInputRedirected)
			_ = Task.Run (() => { Console.ReadLine (); stop.Set (); });
		stop.Wait ();
		return 0;
	}
}
