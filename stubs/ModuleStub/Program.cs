// The stand-in module's console: ModuleStub.exe PORT. Prints every line it receives and sends;
// "short" typed here reports a short in the loop.
// Without a console (input at its end) it goes on serving.
using System;

namespace ModuleStub
{
	static class Program
	{
		static void Main(string[] args)
		{
			var module = new Module(Console.Out);

			Console.WriteLine("Stand-in DR5013 listening on 127.0.0.1:" + module.Start(int.Parse(args[0])));

			for (string line; (line = Console.ReadLine()) != null; )
				if (line.Trim() == "short")
					module.Short();

			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
	}
}
