using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DR5000
{
	public enum OnOff { Off, On }

	/// <summary>
	/// The connected module, its settings and its connection over USB or the network.
	/// </summary>
	public class CommandStation 
		: Notifier
	{
		public enum ConnectionVia { USB, Network }

		public delegate void PowerEventHandler(string sender, OnOff state);
		public delegate void ShortEventHandler(string sender, int bus);

		public event PowerEventHandler PowerChanged;
		public event ShortEventHandler ShortChanged;

		// The keys of the device's configuration lines and the properties they stand for.
		static readonly Dictionary<string, string> RailComKeys     = Keys("MO=ModuleNumber RO=ReportAfterPowerOn 7D=Report7D RX=ReportRX8 RS=ReportSpeed RQ=ReportQoS RC=ReportContainer LD=LogDetection C2=UseChannel2 " +
																		  "DC=DetectCount PC=PolarityCount PD=PolarityDelay MT=MuxTime RD=ReportDelay QS=QoSSuppress QD=QoSDelta SD=SpeedDelta");
		static readonly Dictionary<string, string> ReverseLoopKeys = Keys("ST=StartUpDelay SD=ShortDelay SM=ShortReport SR=RetryDelay AR=AutoRetry");

		static CommandStation instance;

		public RailCom     rc   = new RailCom();
		public ReverseLoop rl   = new ReverseLoop();
		public LNET        lnet = new LNET();

		IDisposable connection;
		Stream      stream;
		string      serialNumber;

		public CommandStation()
		{
			COMPortName    = Program.DR5000Key.GetValue("COMPortName") as string;
			NetworkAddress = Program.DR5000Key.GetValue("NetworkAddress") as string;
			ConnectVia     = "Network".Equals(Program.DR5000Key.GetValue("ConnectVia")) ? ConnectionVia.Network : ConnectionVia.USB;
		}

		/// <summary>
		/// Made on first use. An imported copy doesn't replace the live instance, which keeps its
		/// connection, window, handlers and bindings: it takes the copy's settings.
		/// </summary>
		public static CommandStation Instance
		{
			get
			{
				if (instance == null)
					instance = new CommandStation();

				return instance;
			}
			set
			{
				if (instance == null || value == null)
				{
					instance = value;
					return;
				}

				CopySettings(value.rc,   instance.rc);
				CopySettings(value.rl,   instance.rl);
				CopySettings(value.lnet, instance.lnet);
			}
		}

		[XmlIgnore]
		public DR5000_Main DR5000 { get; set; }

		public string        COMPortName    { get; set; }
		public ConnectionVia ConnectVia     { get; set; }
		/// <summary>
		/// host:port of the device for a network connection.
		/// </summary>
		public string        NetworkAddress { get; set; }

		public bool IsDemo
		{
			get { return stream == null; }
		}

		public string SerialNumber
		{
			get { return serialNumber; }
			set { Set(ref serialNumber, value); }
		}

		/// <summary>
		/// Opens the stored connection and starts reading the device's replies. With log set, why
		/// it could not be opened goes to the log.
		/// </summary>
		public bool OpenCOMPort(bool log)
		{
			try
			{
				if (ConnectVia == ConnectionVia.Network)
				{
					int colon  = NetworkAddress.LastIndexOf(':');
					var client = new TcpClient(NetworkAddress.Substring(0, colon), int.Parse(NetworkAddress.Substring(colon + 1)));

					connection = client;
					stream     = client.GetStream();
				}
				else
				{
					var port = new SerialPort(COMPortName, 115200);

					port.Open();
					connection = port;
					stream     = port.BaseStream;
				}
			}
			catch (Exception e)
			{
				if (log)
					Log(e.Message);

				return false;
			}

			var reader = new System.Threading.Thread(ReadLines);

			reader.IsBackground = true;
			reader.Start(stream);

			return true;
		}

		/// <summary>
		/// With log set, the closing goes to the log.
		/// </summary>
		public void CloseCOMPort(bool log)
		{
			if (connection != null)
			{
				connection.Dispose();

				if (log)
					Log("[DEM] closed");
			}

			connection = null;
			stream     = null;
		}

		public void WriteCOMPort(string command, string sender)
		{
			if (stream != null)
			{
				byte[] line = Encoding.ASCII.GetBytes(command + "\n");

				stream.Write(line, 0, line.Length);
				DR5000.USB_TXLed_Panel.Flash(50);
			}

			Log(sender + " " + command);
		}

		public void Log(string text)
		{
			Logging_Props.Add(text);
		}

		/// <summary>
		/// Reads the whole configuration from the device, and waits for its replies.
		/// </summary>
		public void LoadFromDR5000()
		{
			foreach (var form in PropertyForms())
				form.LoadFromDR5000();

			Delay(500);

			// The dialogs now show what the device holds.
			foreach (var form in PropertyForms())
				form.IsDirty = false;
		}

		/// <summary>
		/// Pushes the whole configuration to the device.
		/// </summary>
		public void SaveToDR5000()
		{
			foreach (var form in PropertyForms())
			{
				form.SaveToDR5000();
				form.IsDirty = false;
			}
		}

		/// <summary>
		/// Waits while the windows keep handling messages.
		/// </summary>
		public static void Delay(int ms)
		{
			var watch = Stopwatch.StartNew();

			while (watch.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(1);
			}
		}

		/// <summary>
		/// The dialogs that the main window's labels open; each holds its own command lines.
		/// </summary>
		IEnumerable<PropertyForm> PropertyForms()
		{
			return DR5000.Controls.OfType<HoverLabel>().Select(label => label.ClickForm as PropertyForm).Where(form => form != null).Distinct();
		}

		/// <summary>
		/// Mono never raises SerialPort.DataReceived, so the replies are read on a thread of
		/// their own and handled on the window's thread.
		/// </summary>
		void ReadLines(object from)
		{
			var line = new StringBuilder();

			try
			{
				for (int b; (b = ((Stream) from).ReadByte()) >= 0; )
					if (b != '\n')
						line.Append((char) b);
					else
					{
						string text = line.ToString().TrimEnd('\r');

						line.Clear();
						DR5000.BeginInvoke(new Action<string>(Received), text);
					}
			}
			catch (Exception)
			{
				// The connection was closed or lost.
			}
		}

		void Received(string line)
		{
			DR5000.USB_RXLed_Panel.Flash(50);
			Log(line);

			string[] parts = line.Split(':');

			if (line.StartsWith("DR.V:"))
			{
				SerialNumber = parts[1];
				Log("Firmware " + parts[2]);
			}
			else if (line.StartsWith("DR.P:"))
			{
				DR5000.StatusLed_Panel.On = parts[1] == "1";

				if (PowerChanged != null)
					PowerChanged("[DEM]", DR5000.StatusLed_Panel.On ? OnOff.On : OnOff.Off);
			}
			else if (line.StartsWith("DR.C:RC "))
				Parse(rc, RailComKeys, line);
			else if (line.StartsWith("DR.C:RL "))
				Parse(rl, ReverseLoopKeys, line);
			else if (line.StartsWith("DR.RL:PO:"))
				rl.OnPolarityChanged(int.Parse(parts[2]));
			else if (line.StartsWith("DR.RL:SC:"))
			{
				if (ShortChanged != null)
					ShortChanged("[RL0]", int.Parse(parts[2]));
			}
		}

		/// <summary>
		/// "DR.C:XX KEY value KEY value ...": each known key sets its property, "1" and "0" for the
		/// flags.
		/// </summary>
		static void Parse(object settings, Dictionary<string, string> keys, string line)
		{
			string[] words = line.Split(' ');

			for (int n = 1; n + 1 < words.Length; n += 2)
			{
				string name;

				if (keys.TryGetValue(words[n], out name))
				{
					var property = settings.GetType().GetProperty(name);

					property.SetValue(settings, property.PropertyType == typeof(bool) ? (object) (words[n + 1] == "1") : int.Parse(words[n + 1]), null);
				}
			}
		}

		static Dictionary<string, string> Keys(string pairs)
		{
			return pairs.Split(' ').Select(pair => pair.Split('=')).ToDictionary(pair => pair[0], pair => pair[1]);
		}

		static void CopySettings(object from, object to)
		{
			foreach (var property in to.GetType().GetProperties().Where(property => property.CanWrite))
				property.SetValue(to, property.GetValue(from, null), null);
		}
	}
}
