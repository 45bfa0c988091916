using System.IO.Ports;
using System.Windows.Forms;

namespace DR5000
{
	/// <summary>
	/// The USB connection: the serial ports found. Apply stores the chosen one and restarts the
	/// program, whose start connects to it.
	/// </summary>
	public class USB_Props 
		: PropertyForm
	{
		public ComboBox DR5000_Combo = new ComboBox();

		public USB_Props()
		{
			this.Text                  = "USB";
			this.comingSoon.Visible    = false;
			DR5000_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
			DR5000_Combo.Location      = new System.Drawing.Point(16, 24);
			DR5000_Combo.Width         = 240;
			DR5000_Combo.Items.AddRange(SerialPort.GetPortNames());
			DR5000_Combo.SelectedItem  = CommandStation.Instance.COMPortName;
			this.MainGroup.Controls.Add(DR5000_Combo);
		}

		protected override void ApplyForm()
		{
			base.ApplyForm();

			string port = DR5000_Combo.SelectedItem as string;

			if (port != null && (port != CommandStation.Instance.COMPortName || CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.USB))
			{
				Program.DR5000Key.SetValue("COMPortName", port);
				Program.DR5000Key.SetValue("ConnectVia", CommandStation.ConnectionVia.USB.ToString());
				Application.Restart();
			}
		}
	}
}
