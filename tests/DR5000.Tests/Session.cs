using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DR5000.Tests
{
	/// <summary>
	/// Each test starts with no stored settings and no module, and ends with its windows gone.
	/// </summary>
	public abstract class Session 
		: IDisposable
	{
		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		protected ModuleStub.Module Module;
		protected DR5000_Main       Main;
		readonly StringWriter       moduleOutput = new StringWriter();
		static readonly System.Collections.Generic.List<DR5000_Main> mains = new System.Collections.Generic.List<DR5000_Main>();

		protected Session()
		{
			foreach (var name in Program.DR5000Key.GetValueNames())
				Program.DR5000Key.DeleteValue(name);

			Program.DR5000Key.SetValue("LoggingVisible", "False");
			CommandStation.Instance = null;
		}

		/// <summary>
		/// A stand-in module, stored as the network connection.
		/// </summary>
		protected void StartModule()
		{
			Module = new ModuleStub.Module(TextWriter.Synchronized(moduleOutput));
			Program.DR5000Key.SetValue("ConnectVia", "Network");
			Program.DR5000Key.SetValue("NetworkAddress", "127.0.0.1:" + Module.Start(0));
		}

		/// <summary>
		/// The main window as the program starts it, once its start-up replies are in.
		/// </summary>
		protected DR5000_Main Open()
		{
			CommandStation.Instance = null;
			Main = Started(new DR5000_Main());
			Main.Show();
			Until(() => Module == null || Received.Contains("DR.RL:PO") && Log.Last().StartsWith("DR.RL:PO:"));

			return Main;
		}

		public virtual void Dispose()
		{
			CommandStation.Instance.CloseCOMPort(false);

			// The demo timers aren't the window's components: they would go on ticking.
			foreach (var main in mains)
				foreach (var timer in new[] { "USB_RXTimer", "USB_TXTimer", "ContinueTimer" })
					Get<Timer>(main, timer).Dispose();

			foreach (var form in Application.OpenForms.Cast<Form>().ToList())
				form.Dispose();
		}

		internal static DR5000_Main Started(DR5000_Main main)
		{
			mains.Add(main);
			return main;
		}

		/// <summary>
		/// The lines the module received.
		/// </summary>
		protected string[] Received
		{
			get { return moduleOutput.ToString().Split('\n').Where(line => line.StartsWith("<- ")).Select(line => line.Substring(3).Trim()).ToArray(); }
		}

		protected static BindingList<string> Log
		{
			get { return (BindingList<string>) typeof(Logging_Props).GetField("lines", Members).GetValue(null); }
		}

		/// <summary>
		/// Handles the windows' messages until the condition holds, for 5 s at the most.
		/// </summary>
		protected static bool Until(Func<bool> condition)
		{
			var watch = Stopwatch.StartNew();

			while (!condition() && watch.ElapsedMilliseconds < 5000)
				CommandStation.Delay(10);

			return condition();
		}

		protected static T Get<T>(object owner, string name)
		{
			return (T) owner.GetType().GetField(name, Members).GetValue(owner);
		}

		protected static void Call(object owner, string name, params object[] args)
		{
			owner.GetType().GetMethods(Members).First(method => method.Name == name && method.GetParameters().Length == args.Length).Invoke(owner, args);
		}

		protected T Dialog<T>(string label) where T : Form
		{
			return (T) Get<HoverLabel>(Main, label).ClickForm;
		}

		protected static void Click(Control control)
		{
			Call(control, "OnClick", EventArgs.Empty);
			CommandStation.Delay(50);
		}

		protected static Color Shown(Panel led)
		{
			return ((Bitmap) led.BackgroundImage).GetPixel(4, 4);
		}

		protected static Color Image(OnOffPanel led, int index)
		{
			return ((Bitmap) led.ImageList.Images[index]).GetPixel(4, 4);
		}
	}
}
