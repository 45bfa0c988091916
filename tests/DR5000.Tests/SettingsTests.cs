/*
 * Drives the module dialog against the ModuleStub Config table. Module replies fill
 * CommandStation.Instance's rc and rl settings and the open dialog, and Apply sends DR.C lines
 * only for changed settings. Check boxes enable their dependent fields, and an edited export, once
 * imported, reaches the module. ConfigLines keeps only the DR.C: lines from Received, so counting
 * them before and after an action shows whether that action wrote to the module.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DR5000.Tests
{
	/// <summary>
	/// The module dialog's settings to and from the module, its rules, and the settings export and
	/// import.
	/// </summary>
	public class SettingsTests 
		: Session
	{
		Module_Props OpenModuleDialog()
		{
			Click(Get<HoverLabel>(Main, "moduleLabel"));
			return Dialog<Module_Props>("moduleLabel");
		}

		string[] ConfigLines
		{
			get { return Received.Where(line => line.StartsWith("DR.C:")).ToArray(); }
		}

		[Fact]
		public void Replies_FillTheSettingsAndTheOpenDialog()
		{
			StartModule();
			Open();
			var dialog = OpenModuleDialog();

			// These values arrive in the replies to the start-up queries DR.Q:C:RC and DR.Q:C:RL.
			Assert.Equal(7, CommandStation.Instance.rc.ModuleNumber);
			Assert.Equal(7, CommandStation.Instance.rc.SpeedDelta);
			Assert.Equal(125, CommandStation.Instance.rl.ShortDelay);
			Assert.Equal(2, CommandStation.Instance.rl.ShortReport);
			Assert.True(CommandStation.Instance.rl.AutoRetry && CommandStation.Instance.rc.UseChannel2);
			Assert.False(CommandStation.Instance.rc.Report7D);

			Module.Config["RC"]["MO"] = "9";
			Module.Config["RL"]["SD"] = "150";
			// After the module's table changes and is reloaded, the open dialog shows MO 9 and SD
			// 150, while the untouched DeltaSpeed stays 7.
			CommandStation.Instance.LoadFromDR5000();
			Assert.Equal(9, Get<NumericUpDown>(dialog, "ModuleNumber").Value);
			Assert.Equal(150, Get<NumericUpDown>(dialog, "shortDelay").Value);
			Assert.Equal(7, Get<NumericUpDown>(dialog, "DeltaSpeed").Value);
		}

		[Fact]
		public void Apply_SendsTheChangedSettingsOnly()
		{
			StartModule();
			Open();
			CommandStation.Instance.lnet.RailComReport = 1;
			var dialog = OpenModuleDialog();
			var apply  = Get<Button>(dialog, "Apply_Button");

			// An Apply with nothing changed must send nothing; the 200 ms delay lets a send reach
			// the module before the empty check.
			apply.PerformClick();
			CommandStation.Delay(200);
			Assert.Empty(ConfigLines);

			OpenModuleDialog();
			Get<NumericUpDown>(dialog, "ModuleNumber").Value = 12;
			Get<CheckBox>(dialog, "Report7D").Checked = true;
			Get<ComboBox>(dialog, "reportShort").SelectedIndex = 3;
			Get<NumericUpDown>(dialog, "shortDelay").Value = 200;
			apply.PerformClick();

			// Four fields change but whole blocks are sent: RC goes out in two lines and RL in
			// one. They carry MO 12, 7D 1 and, from index 3, SM 3 and SD 200 among the unchanged
			// values.
			Assert.True(Until(() => ConfigLines.Length == 3));
			Assert.Equal(new[]
			{
				"DR.C:RC MO 12 RO 1 7D 1 RX 1 RS 1 RQ 0 RC 1 LD 0 C2 1",
				"DR.C:RC DC 20 PC 5 PD 200 MT 40 RD 1500 QS 20 QD 10 SD 7",
				"DR.C:RL ST 500 SD 200 SM 3 SR 2000 AR 1",
			}, ConfigLines);
			Assert.Equal("12", Module.Config["RC"]["MO"]);
			Assert.Equal("200", Module.Config["RL"]["SD"]);
			Assert.False(dialog.IsDirty);
		}

		[Fact]
		public void Dialog_EnablesFieldsByTheirSwitchesAndLocksContainersWithoutLnetReports()
		{
			Open();
			CommandStation.Instance.rc.ReportContainer = true;
			var dialog = OpenModuleDialog();

			// Called directly as activation would call it: container reports need LNET reports,
			// which are off here, so the setting is cleared, its box disabled and the forced
			// change marks the dialog dirty.
			Call(dialog, "Module_Props_Activated", dialog, System.EventArgs.Empty);
			Assert.False(CommandStation.Instance.rc.ReportContainer);
			Assert.False(Get<CheckBox>(dialog, "ReportContainer").Enabled);
			Assert.True(dialog.IsDirty);

			var qos = Get<CheckBox>(dialog, "ReportQoS");
			qos.Checked = true;
			Assert.True(Get<NumericUpDown>(dialog, "SuppressQoS").Enabled && Get<NumericUpDown>(dialog, "DeltaQoS").Enabled);
			qos.Checked = false;
			// Unchecking disables both the value boxes and their labels, so the check mixes the
			// two.
			Assert.False(Get<NumericUpDown>(dialog, "SuppressQoS").Enabled || Get<Label>(dialog, "DeltaQoSLabel").Enabled);

			var speed = Get<CheckBox>(dialog, "ReportSpeed");
			speed.Checked = true;
			// Toggled on and off so the disabled state comes from the change handler, not from the
			// dialog's first state.
			speed.Checked = false;
			Assert.False(Get<NumericUpDown>(dialog, "DeltaSpeed").Enabled);

			var retry = Get<CheckBox>(dialog, "AutoRetry");
			retry.Checked = true;
			Assert.True(Get<NumericUpDown>(dialog, "RetryDelayms").Enabled);
			retry.Checked = false;
			Assert.False(Get<NumericUpDown>(dialog, "RetryDelayms").Enabled);
		}

		[Fact]
		public void ExportAndImport_CarryTheSettingsToTheModule()
		{
			StartModule();
			Open();
			var dialog = OpenModuleDialog();
			string file = Path.GetTempFileName();

			Assert.True(Main.ExportSettings(false, file));
			Assert.Contains("<ModuleNumber>7</ModuleNumber>", File.ReadAllText(file));
			// The Replace texts must match the export exactly; if the export's format differs, the
			// file stays unchanged and the checks below fail.
			File.WriteAllText(file, File.ReadAllText(file).Replace("<ModuleNumber>7</ModuleNumber>", "<ModuleNumber>33</ModuleNumber>")
														  .Replace("<ShortDelay>125</ShortDelay>", "<ShortDelay>75</ShortDelay>")
														  .Replace("<RailComReport>0</RailComReport>", "<RailComReport>2</RailComReport>"));

			Assert.True(Main.ImportSettings(false, file));
			// Import sends the settings to the module asynchronously, so Until waits for SD 75 to
			// arrive.
			Assert.True(Until(() => Module.Config["RL"]["SD"] == "75"));
			Assert.Equal("33", Module.Config["RC"]["MO"]);
			Assert.Equal(2, CommandStation.Instance.lnet.RailComReport);
			Assert.Equal(33, Get<NumericUpDown>(dialog, "ModuleNumber").Value);
			// An Apply right after the import sends nothing, so the import left the dialog in step
			// with the module.
			int sent = ConfigLines.Length;
			Get<Button>(dialog, "Apply_Button").PerformClick();
			CommandStation.Delay(200);
			Assert.Equal(sent, ConfigLines.Length);

			Click(Get<HoverLabel>(Main, "switchLabel"));
			Assert.True(Until(() => Main.ReverseLed_Panel.On));
			Assert.True(Main.ExportSettings(false, file));
			Assert.Contains("<ModuleNumber>33</ModuleNumber>", File.ReadAllText(file));

			// A file without settings makes the import show a message box, which the timer closes,
			// return false and leave ModuleNumber at 33.
			File.WriteAllText(file, "<NotSettings/>");
			bool shown = false;
			var closer = new Timer { Interval = 100, Enabled = true };
			closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList().ForEach(box => { shown = true; box.Close(); });
			Assert.False(Main.ImportSettings(false, file));
			closer.Dispose();
			Assert.True(shown);
			Assert.Equal(33, CommandStation.Instance.rc.ModuleNumber);
		}
	}
}
