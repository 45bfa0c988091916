using System.ComponentModel;
using System.Windows.Forms;

namespace DR5000
{
	/// <summary>
	/// The log window: every line of CommandStation.Log, newest last.
	/// </summary>
	public class Logging_Props 
		: Form
	{
		static readonly BindingList<string> lines = new BindingList<string>();

		ListBox LogList = new ListBox();

		public Logging_Props()
		{
			LogList.Dock            = DockStyle.Fill;
			// Bound at once, the list box holds each new line before the handler below scrolls to it
			LogList.BindingContext  = new BindingContext();
			LogList.DataSource      = lines;
			lines.ListChanged      += (sender, e) => LogList.TopIndex = lines.Count - 1;
			this.ClientSize         = new System.Drawing.Size(480, 240);
			this.Controls.Add(LogList);
			this.FormBorderStyle    = FormBorderStyle.SizableToolWindow;
			this.ShowInTaskbar      = false;
			this.Text               = "Log";

			Utils.RestorePosition("Logging/Location", this);
		}

		public static void Add(string line)
		{
			lines.Add(line);
		}

		/// <summary>
		/// Closing only hides the window.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
