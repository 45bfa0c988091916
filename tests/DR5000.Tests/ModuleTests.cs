/*
 * Runs the main window against a ModuleStub module on a loopback port. It then checks what the
 * module received in order, the log, and the LED panels. Replies arrive asynchronously, so every
 * assertion that depends on one waits with Until for up to 5 s.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DR5000.Tests
{
	/// <summary>
	/// The connection to the stand-in module: the start-up queries, the replies on the LEDs, the
	/// polarity switch, shorts, and a connection that can't be opened.
	/// </summary>
	public class ModuleTests 
		: Session
	{
		[Fact]
		public void Start_QueriesTheModuleAndShowsItsState()
		{
			StartModule();
			// Set before Open so the reply to the start-up polarity query reports reversed
			// polarity.
			Module.Polarity = 1;
			Open();

			// Open stops waiting once DR.RL:PO has been received and its reply logged, so this
			// list is the whole start-up sequence.
			Assert.Equal(new[] { "DR.U:O", "DR.Q:V", "DR.Q:P", "DR.Q:C:RC", "DR.Q:C:RL", "DR.RL:PO" }, Received);
			Assert.False(CommandStation.Instance.IsDemo);
			Assert.Equal("50130042", Main.Text);
			Assert.Equal("50130042", Get<AutoLabel>(Main, "sernumLabel").Text);
			Assert.Contains("Firmware 1.3", Log);
			Assert.True(Main.StatusLed_Panel.On);
			Assert.True(Main.ReverseLed_Panel.On);
		}

		[Fact]
		public void Polarity_SwitchesAndTheLedsFollowTheModule()
		{
			StartModule();
			Open();
			// Lit by hand so the check below shows that a polarity switch clears the short LED.
			Main.ShortLed_Panel.On = true;
			int tx = 0, rx = 0;

			Main.USB_TXLed_Panel.BackgroundImageChanged += (sender, e) => tx++;
			Main.USB_RXLed_Panel.BackgroundImageChanged += (sender, e) => rx++;
			Click(Get<HoverLabel>(Main, "switchLabel"));

			Assert.True(Until(() => Main.ReverseLed_Panel.On));
			Assert.Equal("DR.RL:PO:1", Received.Last());
			Assert.False(Main.ShortLed_Panel.On);
			// The counters count image changes, so both above zero means the command and its reply
			// each flashed their USB LED.
			Assert.True(tx > 0 && rx > 0);

			Click(Get<HoverLabel>(Main, "switchLabel"));
			Assert.True(Until(() => !Main.ReverseLed_Panel.On));
			Assert.Equal(0, Module.Polarity);
		}

		[Fact]
		public void Short_LightsTheShortLedUntilPowerIsOn()
		{
			StartModule();
			Open();

			Module.Short();
			Assert.True(Until(() => Main.ShortLed_Panel.On));

			// Sending DR.U:O by hand turns power on, which ends the short and switches the LED
			// off.
			CommandStation.Instance.WriteCOMPort("DR.U:O", "[DEM]");
			Assert.True(Until(() => !Main.ShortLed_Panel.On));
		}

		[Fact]
		public void UnknownReplies_AreOnlyLogged()
		{
			StartModule();
			Open();

			// A reply with an unknown key, one without a value, and plain text are logged but
			// change neither the serial number nor the status LED.
			Module.Send("DR.X:1");
			Module.Send("DR.V");
			Module.Send("hello");
			Assert.True(Until(() => Log.Last() == "hello"));
			Assert.Contains("DR.X:1", Log);
			Assert.Equal("50130042", Main.Text);
			Assert.True(Main.StatusLed_Panel.On);
		}

		[Fact]
		public void PowerButton_ClosesTheConnection()
		{
			StartModule();
			Open();

			Get<HoverButton>(Main, "Exit_Button").PerformClick();
			Assert.True(CommandStation.Instance.IsDemo);
			Assert.Equal("[DEM] closed", Log.Last());
		}

		[Fact]
		public void APortThatCannotBeOpened_IsReportedAndTheProgramGoesOn()
		{
			Program.DR5000Key.SetValue("COMPortName", "/dev/ttyDR5013none");
			string message = null;
			// A forms timer ticks inside the modal box's message loop. It reads the box's control
			// texts and, if the field exists, its private msgbox_text, then closes the box so Open
			// can return.
			var timer = new Timer { Interval = 100 };

			// The message box is modal: a timer closes it.
			timer.Tick += (sender, e) =>
			{
				var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "DR5013" && !(form is DR5000_Main));

				if (box != null)
				{
					message = string.Concat(box.Controls.Cast<Control>().Select(control => control.Text)) + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			Open();
			timer.Dispose();

			Assert.Contains("Could not open the connection to the module: /dev/ttyDR5013none", message);
			Assert.True(CommandStation.Instance.IsDemo);
			Assert.True(Main.Visible);
		}
	}
}
