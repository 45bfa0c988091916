// A stand-in for the DR5013 module, which can't be had here: it answers the program's command
// lines from a state of its own (serial number, firmware, power, polarity, the RailCom and
// reverse-loop configuration), with the lines that the README lists. Not the device's firmware.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModuleStub
{
	public class Module
	{
		// The configuration lines as the device sends them: their prefix and keys in order.
		static readonly string[][] ConfigLines =
		{
			new[] { "RC", "MO", "RO", "7D", "RX", "RS", "RQ", "RC", "LD", "C2" },
			new[] { "RC", "DC", "PC", "PD", "MT", "RD", "QS", "QD", "SD" },
			new[] { "RL", "ST", "SD", "SM", "SR", "AR" },
		};

		public string SerialNumber = "50130042";
		public string Firmware     = "1.3";
		public bool   Power;
		public int    Polarity;

		// Values by prefix ("RC", "RL") and key
		public readonly Dictionary<string, Dictionary<string, string>> Config = new Dictionary<string, Dictionary<string, string>>
		{
			{ "RC", Pairs("MO 7 RO 1 7D 0 RX 1 RS 1 RQ 0 RC 1 LD 0 C2 1 DC 20 PC 5 PD 200 MT 40 RD 1500 QS 20 QD 10 SD 7") },
			{ "RL", Pairs("ST 500 SD 125 SM 2 SR 2000 AR 1") },
		};

		readonly TextWriter       output;
		readonly object           sending = new object();
		readonly List<TextWriter> clients = new List<TextWriter>();

		public Module(TextWriter output)
		{
			this.output = output;
		}

		/// <summary>
		/// Listens on 127.0.0.1 at the port and serves each connection; the newest open one gets
		/// the short reports. Returns the port (a free one for 0).
		/// </summary>
		public int Start(int port)
		{
			var listener = new TcpListener(IPAddress.Loopback, port);

			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					var connection = listener.AcceptTcpClient();

					new Thread(() => Serve(connection)) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();

			return ((IPEndPoint) listener.LocalEndpoint).Port;
		}

		/// <summary>
		/// A short in the loop.
		/// </summary>
		public void Short()
		{
			Send("DR.RL:SC:0");
		}

		void Serve(TcpClient connection)
		{
			using (connection)
			{
				var stream = connection.GetStream();
				var reader = new StreamReader(stream);
				var client = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };

				lock (sending)
					clients.Add(client);

				try
				{
					for (string line; (line = reader.ReadLine()) != null; )
					{
						output.WriteLine("<- " + line);
						Answer(line.TrimEnd('\r'), client);
					}
				}
				catch (IOException)
				{
				}
				finally
				{
					lock (sending)
						clients.Remove(client);
				}
			}
		}

		void Answer(string line, TextWriter client)
		{
			if (line == "DR.U:O")
			{
				Power = true;
				Send("DR.P:1", client);
			}
			else if (line == "DR.Q:V")
				Send("DR.V:" + SerialNumber + ":" + Firmware, client);
			else if (line == "DR.Q:P")
				Send("DR.P:" + (Power ? 1 : 0), client);
			else if (line.StartsWith("DR.Q:C:"))
			{
				foreach (var keys in ConfigLines.Where(keys => keys[0] == line.Substring(7)))
					Send("DR.C:" + keys[0] + string.Concat(keys.Skip(1).Select(key => " " + key + " " + Config[keys[0]][key])), client);
			}
			else if (line.StartsWith("DR.C:"))
			{
				string[] words = line.Split(' ');

				for (int n = 1; n + 1 < words.Length; n += 2)
					Config[words[0].Substring(5)][words[n]] = words[n + 1];
			}
			else if (line.StartsWith("DR.RL:PO"))
			{
				if (line.Length > 9)
					Polarity = int.Parse(line.Substring(9));

				Send("DR.RL:PO:" + Polarity, client);
			}
		}

		/// <summary>
		/// Sends the line to the newest connection that is still open.
		/// </summary>
		public void Send(string line)
		{
			lock (sending)
				Send(line, clients.LastOrDefault());
		}

		// A connection that has gone takes no line, and ends nothing else.
		void Send(string line, TextWriter client)
		{
			lock (sending)
				if (client != null)
				{
					output.WriteLine("-> " + line);
					try
					{
						client.WriteLine(line);
					}
					catch (Exception e) when (e is IOException || e is ObjectDisposedException)
					{
					}
				}
		}

		static Dictionary<string, string> Pairs(string pairs)
		{
			string[] words = pairs.Split(' ');

			return Enumerable.Range(0, words.Length / 2).ToDictionary(n => words[2 * n], n => words[2 * n + 1]);
		}
	}
}
