/*
 * Covers the start without a module and the window itself. RunProgram calls the private
 * Program.Main and hooks Application.Idle, so the check runs inside Main's message loop once a
 * visible main window exists; closing that window lets Main return. The other tests use
 * Session.Open. They cover demo-mode blinking, LED flashes, dragging, double-click scaling to the
 * screen and back, label highlight and dialogs, and window positions restored after a power-button
 * close.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DR5000.Tests
{
	/// <summary>
	/// The start, demo mode, the window's moving and scaling, its dialogs and its power button.
	/// </summary>
	public class StartTests 
		: Session
	{
		/// <summary>
		/// Runs Program.Main; the check runs once the main window is shown, then closes it.
		/// </summary>
		internal static void RunProgram(Action<DR5000_Main> check)
		{
			// Declared before it is assigned so the handler can unhook itself; otherwise the check
			// would run again on later idle events.
			EventHandler idle = null;

			idle = (sender, e) =>
			{
				var main = Application.OpenForms.OfType<DR5000_Main>().FirstOrDefault(form => form.Visible);

				if (main != null)
				{
					Application.Idle -= idle;
					// Started records the window so Session.Dispose can stop its demo timers.
					check(Started(main));
					main.Close();
				}
			};
			Application.Idle += idle;
			// Blocks until Main's message loop ends, which main.Close in the handler brings about.
			typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		}

		[Fact]
		public void Start_ShowsTheModuleInDemoMode()
		{
			DR5000_Main shown = null;
			string      sernum = null;
			Color       led = Color.Empty, off = Color.Empty;
			Point       module = Point.Empty;

			RunProgram(main =>
			{
				shown  = main;
				sernum = Get<AutoLabel>(main, "sernumLabel").Text;
				led    = Shown(main.StatusLed_Panel);
				// The shown pixel is compared with image 1 of the panel's list; this is the image
				// a flash returns to when the LED is off.
				off    = Image(main.StatusLed_Panel, 1);
				module = Get<HoverLabel>(main, "moduleLabel").Location;
			});

			Assert.Equal("DEMO", sernum);
			Assert.Equal("No module connected: running in demo mode.", Log.Last());
			Assert.Equal(off, led);
			Assert.Equal(new Point(80, 78), module);
			Assert.True(CommandStation.Instance.IsDemo);
		}

		[Fact]
		public void DemoMode_BlinksTheLedsAndFlashesTheStatusLed()
		{
			Open();
			int rx = 0, tx = 0, status = 0;

			Main.USB_RXLed_Panel.BackgroundImageChanged += (sender, e) => rx++;
			Main.USB_TXLed_Panel.BackgroundImageChanged += (sender, e) => tx++;
			Main.StatusLed_Panel.BackgroundImageChanged += (sender, e) => status++;

			Assert.Equal("DEMO", Main.Text);
			// In demo mode the RX LED must change at least six times and TX and status at least
			// twice within 5 s.
			Assert.True(Until(() => rx >= 6 && tx >= 2 && status >= 2));
			Assert.True(Until(() => Shown(Main.StatusLed_Panel) == Image(Main.StatusLed_Panel, 1)));
		}

		[Fact]
		public void Led_ShowsItsImagesAndFlashesBackToItsState()
		{
			Open();
			var led = Main.ShortLed_Panel;
			int changes = 0;

			led.BackgroundImageChanged += (sender, e) => changes++;
			led.On = true;
			Assert.Equal(Image(led, 3), Shown(led));

			// On = true gave one change; Flash(30, 2) shows image 2 at once and adds four changes
			// (two flashes, each on and back). That makes five, ending on image 3, and the 100 ms
			// wait shows none follow.
			led.Flash(30, 2);
			Assert.Equal(Image(led, 2), Shown(led));
			Assert.True(Until(() => changes == 5));
			CommandStation.Delay(100);
			Assert.Equal(5, changes);
			Assert.Equal(Image(led, 3), Shown(led));

			// The third argument delays the flash: after 150 ms nothing has changed, then one
			// flash adds two changes to reach seven.
			led.Flash(30, 1, 300);
			CommandStation.Delay(150);
			Assert.Equal(5, changes);
			Assert.True(Until(() => changes == 7));
			Assert.Equal(Image(led, 3), Shown(led));
		}

		[Fact]
		public void Window_MovesByDragAndScalesToTheScreenAndBack()
		{
			Open();
			var start = Main.Location;

			// Dragging the left button from (10, 10) to (30, 25) moves the window by (20, 15).
			Call(Main, "OnMouseDown", Main, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			Call(Main, "OnMouseMove", Main, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
			Call(Main, "OnMouseUp", Main, new MouseEventArgs(MouseButtons.Left, 1, 30, 25, 0));
			Assert.Equal(new Point(start.X + 20, start.Y + 15), Main.Location);

			var label  = Get<HoverLabel>(Main, "USB_Label");
			var button = Get<HoverButton>(Main, "Exit_Button");
			var sernum = Get<AutoLabel>(Main, "sernumLabel");
			var screen = Screen.GetBounds(Main);
			var size   = Main.Size;
			// The largest uniform scale that fits the screen; for example, a 1920×1080 screen and
			// a 640×360 window give min(3, 3) = 3, so the label moves from (400, 178) to (1200,
			// 534).
			float factor = Math.Min((float) screen.Width / size.Width, (float) screen.Height / size.Height);

			Call(Main, "OnDoubleClick", Main, EventArgs.Empty);
			// Positions, sizes, skew and font sizes are multiplied by the factor and cut to int,
			// so the expectations use the same casts.
			Assert.Equal(new Point((int) (400 * factor), (int) (178 * factor)), label.Location);
			Assert.Equal(new Size((int) (120 * factor), (int) (28 * factor)), label.Size);
			Assert.Equal((int) (-4 * factor), label.Skew);
			Assert.Equal(new Size((int) (40 * factor), (int) (40 * factor)), button.Size);
			Assert.Equal(16 * factor, sernum.Font.Size, 3);

			Call(Main, "OnDoubleClick", Main, EventArgs.Empty);
			Assert.Equal(size, Main.Size);
			Assert.Equal(new Point(start.X + 20, start.Y + 15), Main.Location);
			// The second double-click restores the exact design bounds and the dragged location,
			// not values scaled down again with rounding.
			Assert.Equal(new Rectangle(400, 178, 120, 28), label.Bounds);
			Assert.Equal(-4, label.Skew);
			Assert.Equal(new Rectangle(540, 292, 40, 40), button.Bounds);
			Assert.Equal(new Rectangle(80, 300, 260, 24), sernum.Bounds);
			Assert.Equal(16, sernum.Font.Size);
		}

		[Fact]
		public void Labels_HighlightAndOpenTheirDialogs()
		{
			Open();
			var label  = Get<HoverLabel>(Main, "moduleLabel");
			var before = new Bitmap(label.Width, label.Height);
			var over   = new Bitmap(label.Width, label.Height);

			label.DrawToBitmap(before, new Rectangle(Point.Empty, label.Size));
			Call(label, "OnMouseEnter", EventArgs.Empty);
			label.DrawToBitmap(over, new Rectangle(Point.Empty, label.Size));
			// Pixel (60, 20) lies inside the label; hovering must change its colour.
			Assert.NotEqual(before.GetPixel(60, 20), over.GetPixel(60, 20));

			Click(label);
			var module = Dialog<Module_Props>("moduleLabel");
			Assert.True(module.Visible);
			Assert.Equal(4, Get<TabControl>(module, "tabControl1").TabPages.Count);
			Assert.Equal(new[] { "None", "Short", "Short and recovery", "Every event" }, Get<ComboBox>(module, "reportShort").Items.Cast<string>());
			Assert.Equal(new Point(170, 10), Get<NumericUpDown>(module, "ModuleNumber").Location);
			Assert.Equal("Show the log window", Get<CheckBox>(module, "logWindow").Text);
			Get<Button>(module, "Apply_Button").PerformClick();
			Assert.False(module.Visible);
			Click(label);
			Assert.True(module.Visible);

			foreach (var name in new[] { "sensorLabel", "globalLabel", "LNET_T_Label", "LNET_2_Label" })
			{
				Click(Get<HoverLabel>(Main, name));
				var dialog = Dialog<PropertyForm>(name);
				// These four labels open PropertyForm dialogs showing comingSoon; Cancel hides
				// them without closing.
				Assert.True(dialog.Visible && Get<Label>(dialog, "comingSoon").Visible);
				Get<Button>(dialog, "Cancel_Button").PerformClick();
				Assert.False(dialog.Visible);
			}
			// The two LNET labels share one dialog instance.
			Assert.Same(Dialog<Form>("LNET_T_Label"), Dialog<Form>("LNET_2_Label"));
			Assert.Equal(ReverseLoopResources.IDS_REVERSELOOP, Dialog<Form>("globalLabel").Text);

			Click(Get<HoverLabel>(Main, "USB_Label"));
			// The USB dialog lists the serial port names in the order the system gives them.
			Assert.Equal(SerialPort.GetPortNames(), Dialog<USB_Props>("USB_Label").DR5000_Combo.Items.Cast<string>());
		}

		[Fact]
		public void PowerButton_HoversClosesAndTheWindowsComeBackWhereTheyWere()
		{
			Open();
			var button = Get<HoverButton>(Main, "Exit_Button");
			var log    = Dialog<Module_Props>("moduleLabel").log;

			Call(button, "OnMouseEnter", EventArgs.Empty);
			Assert.Equal(Color.FromArgb(0xf0, 0x40, 0x40), ((Bitmap) button.BackgroundImage).GetPixel(4, 4));
			Call(button, "OnMouseLeave", EventArgs.Empty);
			Assert.Equal(Color.FromArgb(0xb0, 0x20, 0x20), ((Bitmap) button.BackgroundImage).GetPixel(4, 4));

			Main.Location = new Point(123, 45);
			log.Location  = new Point(67, 89);
			button.PerformClick();
			// Either closing or hiding counts as the power button having done its work.
			Assert.True(Main.IsDisposed || !Main.Visible);

			Open();
			// The positions set before the close were stored and are read back when the window
			// opens again.
			Assert.Equal(new Point(123, 45), Main.Location);
			Assert.Equal(new Point(67, 89), Dialog<Module_Props>("moduleLabel").log.Location);
		}
	}
}
