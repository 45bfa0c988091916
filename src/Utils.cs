using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DR5000
{
	public static class Utils
	{
		/// <summary>
		/// Puts the form where it was saved under the name, if it was.
		/// </summary>
		public static void RestorePosition(string name, Form form)
		{
			string saved = Program.DR5000Key.GetValue(name) as string;

			if (saved != null)
			{
				string[] xy = saved.Split(',');

				form.StartPosition = FormStartPosition.Manual;
				form.Location      = new Point(int.Parse(xy[0]), int.Parse(xy[1]));
			}
		}

		public static void SavePosition(string name, Form form)
		{
			Program.DR5000Key.SetValue(name, form.Location.X + "," + form.Location.Y);
		}

		/// <summary>
		/// Opens a PDF that ships beside the program with the system's viewer.
		/// </summary>
		public static void ShowPDF(string file)
		{
			Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
		}

		/// <summary>
		/// Opens a file or a web address with the system's program for it. Mono's shell execute
		/// opens neither on Linux: there xdg-open does.
		/// </summary>
		public static void Open(string target)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				System.Diagnostics.Process.Start("xdg-open", "\"" + target + "\"");
			else
				System.Diagnostics.Process.Start(target);
		}
	}
}
