using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DR5000
{
	public static class Program
	{
		/// <summary>
		/// The program's own settings: window positions, the log window, the language and the
		/// connection.
		/// </summary>
		public static readonly RegistryKey DR5000Key = Registry.CurrentUser.CreateSubKey(@"Software\DR5000");

		[STAThread]
		static void Main()
		{
			string language = DR5000Key.GetValue("Language") as string;

			if (language != null)
				System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);

			Application.Run(new DR5000_Main());
		}

		/// <summary>
		/// The language of the built-in resources, and each one whose satellite resources ship
		/// beside the program.
		/// </summary>
		public static bool SupportedLanguage(CultureInfo culture)
		{
			var assembly = typeof(Program).Assembly;
			var neutral  = (NeutralResourcesLanguageAttribute) Attribute.GetCustomAttribute(assembly, typeof(NeutralResourcesLanguageAttribute));

			return culture.Name == neutral.CultureName ||
				   File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, culture.Name, assembly.GetName().Name + ".resources.dll"));
		}
	}
}
