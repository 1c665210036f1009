// A stand-in for the remote WhiteLabelAuthentication web service: not the real service.
using System;
using System.Threading;

namespace SYRIVO.Sdk.Stubs
{
	/// <summary>
	/// Starts the stand-in: the first argument is the loopback URL that it listens on, each further
	/// argument name:password is a user that exists from the start.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Listens until the process is ended.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: WhiteLabelAuthenticationServer.exe URL [name:password ...]");
				return 2;
			}

			WhiteLabelAuthenticationServer server = new WhiteLabelAuthenticationServer(args[0], Console.Out);
			for (int i = 1; i < args.Length; i++)
			{
				int colon = args[i].IndexOf(':');
				server.Directory.AddUser(args[i].Substring(0, colon), args[i].Substring(colon + 1));
			}

			server.Start();
			Console.WriteLine("WhiteLabelAuthentication stand-in listening on " + args[0]);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
