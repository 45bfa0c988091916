/*
 * Checks the languages the program accepts, that a stored language is applied and preselected at
 * start, that the log window follows its check box across restarts, and that the manual and two
 * links reach the system opener. Each test sets stored values under Program.DR5000Key, starts
 * through Open or StartTests.RunProgram, then clicks and asserts, reading private state by
 * reflection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DR5000.Tests
{
	/// <summary>
	/// The language, the log window, the manual and the web links.
	/// </summary>
	public class LanguageLogManualTests 
		: Session
	{
		[Fact]
		public void SupportedLanguages_AreEnglishAndTheShippedTranslation()
		{
			Assert.True(Program.SupportedLanguage(new CultureInfo("en")));
			Assert.True(Program.SupportedLanguage(new CultureInfo("de")));
			Assert.False(Program.SupportedLanguage(new CultureInfo("fr")));
			Assert.False(Program.SupportedLanguage(CultureInfo.InvariantCulture));
		}

		[Fact]
		public void StoredLanguage_IsAppliedAtTheStartAndPreselected()
		{
			// Saved so the finally block can restore it whatever Program.Main sets, keeping later
			// tests' messages in their own language.
			var culture = Thread.CurrentThread.CurrentUICulture;
			object selected = null;

			Program.DR5000Key.SetValue("Language", "de");
			try
			{
				StartTests.RunProgram(main =>
				{
					Main = main;
					Click(Get<HoverLabel>(main, "moduleLabel"));
					selected = Get<ComboBox>(Dialog<Module_Props>("moduleLabel"), "Language").SelectedItem;
				});
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
			}

			// The start-up message comes out in German, so the stored language took effect before
			// the first line was logged.
			Assert.Equal("Kein Modul verbunden: Demo-Modus.", Log.Last());
			Assert.Equal(new CultureInfo("de"), selected);
		}

		[Fact]
		public void LogWindow_ShowsTheLogAndItsVisibilityIsKept()
		{
			Open();
			Click(Get<HoverLabel>(Main, "moduleLabel"));
			var dialog = Dialog<Module_Props>("moduleLabel");
			var box    = Get<CheckBox>(dialog, "logWindow");

			// Session's constructor stores LoggingVisible as False, so the window starts hidden
			// and the box unchecked.
			Assert.False(dialog.log.Visible || box.Checked);
			box.Checked = true;
			Assert.True(dialog.log.Visible);
			Assert.Equal("True", Program.DR5000Key.GetValue("LoggingVisible"));
			var list = Get<ListBox>(dialog.log, "LogList");
			// Thirty filler lines make the list long, so the next checks show that the newest line
			// is both appended last and scrolled into view.
			for (int n = 0; n < 30; n++)
				CommandStation.Instance.Log("line " + n);
			CommandStation.Instance.Log("newest");
			Assert.Equal("newest", list.Items.Cast<string>().Last());
			Assert.True(list.ClientRectangle.Contains(list.GetItemRectangle(list.Items.Count - 1)));

			dialog.log.Close();
			// Closing only hides the log window, so the same dialog.log can be shown again.
			Assert.False(dialog.log.Visible || dialog.log.IsDisposed);
			Assert.Equal("False", Program.DR5000Key.GetValue("LoggingVisible"));
			dialog.Hide();
			Click(Get<HoverLabel>(Main, "moduleLabel"));
			Assert.False(box.Checked);

			// Checking the box stores LoggingVisible as True, so the newly opened main window
			// shows its log at once.
			box.Checked = true;
			Open();
			Assert.True(Dialog<Module_Props>("moduleLabel").log.Visible);
		}

		[Fact]
		public void ManualAndLinks_OpenWithTheSystemsProgram()
		{
			string bin = Path.Combine(Path.GetTempPath(), "dr5000-opener"), opened = Path.Combine(bin, "opened");

			Directory.CreateDirectory(bin);
			File.Delete(opened);
			// A shell script named xdg-open, put first on PATH, appends each argument to the file
			// in opened, so the three targets are recorded in click order without starting a
			// viewer or browser.
			File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

			Open();
			Click(Get<HoverLabel>(Main, "OpenManual_Label"));
			Click(Get<HoverLabel>(Main, "Lorlatra_Label"));
			Click(Get<HoverLabel>(Main, "DR5000_Label"));
			Assert.True(Until(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 3));

			string[] lines = File.ReadAllLines(opened);
			Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DR5013 Manual.pdf"), lines[0]);
			Assert.StartsWith("%PDF", File.ReadAllText(lines[0]));
			Assert.Equal("http://www.lorlatra.example", lines[1]);
			Assert.StartsWith("https://www.lorlatra.example/en/dr5013", lines[2]);
		}
	}
}
