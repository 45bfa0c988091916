/*
 * Main borderless window for the reverse-loop device: it shows status LEDs and clickable labels,
 * and it moves and scales itself with the mouse. The constructor registers the form with the
 * shared CommandStation instance, binds the serial number to the window text, and subscribes to
 * polarity, power and short events that drive the LEDs. OnLoad attaches the property forms to
 * their labels and then either opens the port and sends the start-up queries, or falls back to
 * demo mode. In demo mode the two USB timers flash the RX and TX LEDs at random intervals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace DR5000
{
    public class DR5000_Main 
		: Form
	{
		// Default normal and maximised size and locations 
		Size orgSize;
		Point orgLocation;

		/// <summary>
		/// The RX timer reschedules itself on every tick with a random interval; the fixed seeds
		/// make each run produce the same flash pattern.
		/// </summary>
		Timer  USB_RXTimer   = new System.Windows.Forms.Timer();
		Random USB_RXRandom  = new Random(517);
		/// <summary>
		/// The TX timer is armed by each RX tick and disarms itself after one flash, so every TX
		/// flash follows an RX flash.
		/// </summary>
		Timer  USB_TXTimer   = new System.Windows.Forms.Timer();
		Random USB_TXRandom  = new Random(231);
		/// <summary>
		/// Has a 10-second interval but starts disabled; it runs only once it is enabled, and its
		/// tick handler then turns it off again.
		/// </summary>
		Timer  ContinueTimer = new System.Windows.Forms.Timer();

		ImageList StatusImageList;
		ImageList ButtonImageList;

		HoverLabel	LNET_T_Label;
		HoverLabel	DR5000_Label;
		HoverLabel  Lorlatra_Label;
		HoverButton Exit_Button;

		public OnOffPanel USB_RXLed_Panel;
		public OnOffPanel USB_TXLed_Panel;

		// Supporting variables
		Point  capturePoint;
		/// <summary>
		/// True between MouseDown and MouseUp, while a drag of the borderless form is in progress.
		/// </summary>
		bool   captured;
		/// <summary>
		/// Selects which branch the next double-click takes: scale up, or restore the stored size
		/// and location.
		/// </summary>
		bool   maximized;

		System.ComponentModel.IContainer components = null;

		ToolTip TheToolTip;
		AutoLabel label1;
		AutoLabel sernumLabel;
		BindingSource commandStationBindingSource;
		SaveFileDialog SaveFileDialog;
		OpenFileDialog OpenFileDialog;
		HoverLabel USB_Label;
		HoverLabel LNET_2_Label;
		HoverLabel globalLabel;
		public OnOffPanel StatusLed_Panel;
		HoverLabel moduleLabel;
		HoverLabel sensorLabel;
		HoverLabel OpenManual_Label;
		public OnOffPanel ShortLed_Panel;
		public OnOffPanel ReverseLed_Panel;
		HoverLabel switchLabel;

		public DR5000_Main()
		{
			InitializeComponent();

			// Gives the shared CommandStation a reference back to this form.
			CommandStation.Instance.DR5000 = this;

			USB_RXTimer.Tick += new EventHandler(USB_RXTimer_Tick);
			// The first RX flash comes after 300 to 2999 ms, because the upper bound of
			// Random.Next is exclusive.
			USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
			USB_RXTimer.Enabled  = true;

			USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);

			ContinueTimer.Tick     += new EventHandler(ContinueTimer_Tick);
			ContinueTimer.Interval  = 10000;

			// The binding source wraps the current instance, so sernumLabel and the window Text
			// show its SerialNumber.
			commandStationBindingSource.Add(CommandStation.Instance);
 
			CommandStation.Instance.rl.PolarityChanged += new ReverseLoop.PolarityChangedEventHandler(ReverseLoop_PolarityChanged);
			CommandStation.Instance.PowerChanged       += new CommandStation.PowerEventHandler(Instance_PowerChanged);
			CommandStation.Instance.ShortChanged       += new CommandStation.ShortEventHandler(Instance_ShortChanged);

			Utils.RestorePosition("Main/Location", this);
		}

		public bool ExportSettings(bool prompt = true, string filename = null)
		{
			// Reads the current configuration back from the device before writing, but only on the
			// interactive path.
			if (prompt)
				CommandStation.Instance.LoadFromDR5000();

			// When prompt is false the dialog is skipped; the target is filename, or the dialog's
			// last FileName if filename is null.
			if (!prompt || (SaveFileDialog.ShowDialog(this) == DialogResult.OK))
				try
				{
					using (var saveFile = System.IO.File.Create(prompt ? SaveFileDialog.FileName : filename != null ? filename : SaveFileDialog.FileName))
						new System.Xml.Serialization.XmlSerializer(typeof(CommandStation)).Serialize(saveFile, CommandStation.Instance);
					// Synchronize file to load
					OpenFileDialog.FileName = SaveFileDialog.FileName;

					return true;
				}
				catch (Exception e)
				{
					// Export and import show the full exception text.
					MessageBox.Show(e.ToString());
				}

			return false;
		}

		public bool ImportSettings(bool prompt = true, string filename = null)
		{
			if (!prompt || (OpenFileDialog.ShowDialog(this) == DialogResult.OK))
				try
				{
					// The shared instance takes the file's settings. A file that doesn't deserialize,
					// or a failing push to the device, ends in the catch, shows why and returns false.
					using (var openFile = System.IO.File.OpenRead(prompt ? OpenFileDialog.FileName : filename != null ? filename : OpenFileDialog.FileName))
						CommandStation.Instance = new System.Xml.Serialization.XmlSerializer(typeof(CommandStation)).Deserialize(openFile) as CommandStation; 
					// Push the configured data to the DR5000
					CommandStation.Instance.SaveToDR5000();

					return true;
				}
				catch (Exception e)
				{
					MessageBox.Show(e.ToString());
				}

			return false;
		}

		/// <summary>
		/// Disables itself first so it fires once per enable. In demo mode it then pumps the
		/// message queue 50 times with 1 ms sleeps, about 50 ms in all.
		/// </summary>
		void ContinueTimer_Tick(object sender, EventArgs e)
		{
			ContinueTimer.Enabled = false;

			if (CommandStation.Instance.IsDemo)
				for (int n = 0; n < 50; ++n)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(1);
				}
		}

		void USB_RXTimer_Tick(object sender, EventArgs e)
		{
			if (CommandStation.Instance.IsDemo)
			{
				// Each later RX flash comes 200 to 9999 ms after the previous one. Outside demo
				// mode the timer keeps ticking but does nothing.
				USB_RXTimer.Interval = USB_RXRandom.Next(200, 10000);
				USB_RXLed_Panel.Flash(50, 3);

				// The TX flash follows 50 to 399 ms after this RX flash.
				USB_TXTimer.Interval = USB_TXRandom.Next(50, 400);
				USB_TXTimer.Enabled  = true;
			}
		}

		void USB_TXTimer_Tick(object sender, EventArgs e)
		{
			if (CommandStation.Instance.IsDemo)
			{
				USB_TXLed_Panel.Flash(50);
				USB_TXTimer.Enabled = false;
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);

			// When the USB property form is open, has more than one port to choose from and none
			// is selected, this focuses the form and drops its combo open so the user picks one.
			if (USB_Label.ClickForm != null && USB_Label.ClickForm.Visible)
				if ((USB_Label.ClickForm as USB_Props).DR5000_Combo.Items.Count > 1 &&
					(USB_Label.ClickForm as USB_Props).DR5000_Combo.SelectedIndex == -1)
				{
					USB_Label.ClickForm.Focus();
					(USB_Label.ClickForm as USB_Props).DR5000_Combo.Focus();
					(USB_Label.ClickForm as USB_Props).DR5000_Combo.DroppedDown = true;
				}
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Store the original size for maximization
			orgSize = this.Size;

			// Only HoverLabels are made transparent here; other controls keep their designer
			// colours.
			foreach(Control c in this.Controls)
			{
				HoverLabel hl = c as HoverLabel;

				if (hl != null)
					hl.BackColor = Color.Transparent;
			}

			this.Refresh();

			// Setup click forms
			moduleLabel.ClickForm	 = new Module_Props();
			sensorLabel.ClickForm	 = new Sensor_Props();
			globalLabel.ClickForm    = new Detector_Props(CommandStation.Instance.rc.Global, ReverseLoopResources.IDS_REVERSELOOP);
			LNET_T_Label.ClickForm   = new LNET_Props();
			// Both LNET labels open the same LNET_Props instance.
			LNET_2_Label.ClickForm   = LNET_T_Label.ClickForm;
			USB_Label.ClickForm		 = new USB_Props();
			
			// A port name or a network connection means a real device; otherwise the program runs
			// in demo mode with the serial number set to "DEMO".
			if (!String.IsNullOrEmpty(CommandStation.Instance.COMPortName) ||
				(CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network))
			{
				// The queries go out only if the port opened; the replies come back through
				// CommandStation's own handling.
				if (CommandStation.Instance.OpenCOMPort(true))
				{
					// Command station should already be on
					CommandStation.Instance.WriteCOMPort("DR.U:O", "[DEM]");
					// Query for sernum and firmware version
					CommandStation.Instance.WriteCOMPort("DR.Q:V", "[DEM]");
					// Query for track power
					CommandStation.Instance.WriteCOMPort("DR.Q:P", "[DEM]");
					// Query for configuration
					CommandStation.Instance.WriteCOMPort("DR.Q:C:RC", "[DEM]");
					CommandStation.Instance.WriteCOMPort("DR.Q:C:RL", "[DEM]");
					// Query for reverse loop polarity
					CommandStation.Instance.WriteCOMPort("DR.RL:PO", "[DEM]");
				}
				else
					MessageBox.Show(DR5000_Properties.Resources.COULD_NOT_OPEN_COMM + CommandStation.Instance.COMPortName, 
									"DR5013", 
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				CommandStation.Instance.Log(DR5000_Properties.Resources.RUNNING_IN_DEMO);
				CommandStation.Instance.SerialNumber = "DEMO";
			}

			// Flash status led to indicate program readiness
			StatusLed_Panel.Flash(75, 1, 2000);
		}

		private void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Stores the grab offset in client coordinates so that the same point stays under the
			// cursor while dragging.
			capturePoint = e.Location;
			captured     = true;
			Cursor       = Cursors.SizeAll;
		}

		private void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The form has no border, so its client origin is its screen location; adding the
			// cursor's movement since the grab to that origin shifts the window by the same
			// amount.
			if (captured)
				this.Location = PointToScreen(new Point(e.Location.X-capturePoint.X, e.Location.Y-capturePoint.Y));
		}

		private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			captured = false;
			Cursor   = Cursors.Default;
		}

		private void OnDoubleClick(object sender, EventArgs e)
		{
			// Example with a 1920×1080 screen and an orgSize of 800×600: h=2.4 and v=1.8, so v is
			// used. The new size is 1440×1080, Y is (1080−1080)/2=0 and every child is scaled by
			// 1.8.
			SuspendLayout();

			if (!maximized)
			{
				// h and v are the ratios between screen and original size; the smaller one keeps
				// the aspect ratio and fits the screen.
				float h = (float) Screen.GetBounds(this).Width  / (float) orgSize.Width;
				float v = (float) Screen.GetBounds(this).Height / (float) orgSize.Height;

				orgLocation = this.Location;

				this.Size = h < v ? new Size(Screen.GetBounds(this).Width, (int)((float) orgSize.Height * h)) :
									new Size((int)((float) orgSize.Width * v), Screen.GetBounds(this).Height);

				// The scaled form goes to the screen's left edge and is centred vertically.
				this.Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - this.Size.Height) / 2);

				float factor = h < v ? h : v;

				// Adjust dynamically all elements, so that the user can pick with the interface
				foreach(Control c in this.Controls)
				{
					// Each control is scaled from its stored orgLocation and orgSize rather than
					// its current values, so repeated toggles don't add up rounding errors. These
					// nullable values must be set, or .Value throws.
					HoverButton bu = c as HoverButton;

					if (bu != null)
					{
						bu.Location = new Point((int) ((float) bu.orgLocation.Value.X * factor), (int) ((float) bu.orgLocation.Value.Y * factor));
						bu.Size     = new Size((int)  ((float) bu.orgSize.Value.Width     * factor), (int) ((float) bu.orgSize.Value.Height * factor));
					}

					HoverLabel hl = c as HoverLabel;

					if (hl != null)
					{
						hl.Location = new Point((int) ((float) hl.orgLocation.Value.X * factor), (int) ((float) hl.orgLocation.Value.Y * factor));
						hl.Size     = new Size((int)  ((float) hl.orgSize.Value.Width     * factor), (int) ((float) hl.orgSize.Value.Height * factor));
						hl.Skew     = (int) ((float) hl.orgSkew.Value * factor);
					}

					AutoLabel al = c as AutoLabel;

					if (al != null)
					{
						al.Location = new Point((int) ((float) al.orgLocation.Value.X * factor), (int) ((float) al.orgLocation.Value.Y * factor));
						al.Size     = new Size((int)  ((float) al.orgSize.Value.Width     * factor), (int) ((float) al.orgSize.Value.Height * factor));
						// A 16-pixel Tahoma font scaled by the factor; the restore branch sets the
						// same font back at 16 pixels.
						al.Font		= new Font("Tahoma", (float) (16 * factor), FontStyle.Bold, GraphicsUnit.Pixel);
					}

					ValuePanel vp = c as ValuePanel;

					if (vp != null)
					{
						vp.Location = new Point((int) ((float) vp.orgLocation.Value.X * factor), (int) ((float) vp.orgLocation.Value.Y * factor));
						vp.Size     = new Size((int)  ((float) vp.orgSize.Value.Width     * factor), (int) ((float) vp.orgSize.Value.Height * factor));
					}
				}
				
				maximized = true;
			}
			else
			{
				this.Size     = orgSize;
				this.Location = orgLocation;
				
				// Restore defaults
				foreach(Control c in this.Controls)
				{
					HoverButton bu = c as HoverButton;

					if (bu != null)
					{
						bu.Location = bu.orgLocation.Value;
						bu.Size     = bu.orgSize.Value;
					}

					HoverLabel hl = c as HoverLabel;

					if (hl != null)
					{
						hl.Location    = hl.orgLocation.Value;
						hl.Size        = hl.orgSize.Value;
						hl.Skew		= hl.orgSkew.Value;
					}

					AutoLabel al = c as AutoLabel;

					if (al != null)
					{
						al.Location    = al.orgLocation.Value;
						al.Size        = al.orgSize.Value;
						al.Font        = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Pixel);
					}

					ValuePanel vp = c as ValuePanel;

					if (vp != null)
					{ 
						vp.Location = vp.orgLocation.Value;
						vp.Size     = vp.orgSize.Value;
					}
				}
				
				maximized = false;
			}

			ResumeLayout();
		}

		private void hoverLabel16_Click(object sender, EventArgs e)
		{
			Utils.Open("http://www.lorlatra.example");
		}

		private void hoverLabel15_Click(object sender, EventArgs e)
		{
			Utils.Open("https://www.lorlatra.example/en/dr5013-digireverse-ultimate-reverse-loop-module.html");
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Relies on OnLoad having set moduleLabel.ClickForm to a Module_Props; the log window
			// position is saved together with the main window position.
			Utils.SavePosition("Logging/Location", (moduleLabel.ClickForm as Module_Props).log);
			Utils.SavePosition("Main/Location", this);
			base.OnClosing(e);
		}

		#region Buttons

		private void Exit_Button_Click(object sender, EventArgs e)
		{
			System.Threading.Thread.Sleep(500);
			// The port is closed before the form closes, so OnClosing then only saves positions.
			CommandStation.Instance.CloseCOMPort(true);
 			this.Close();
		}

		private void Exit_Button_MouseEnter(object sender, EventArgs e)
		{
			Exit_Button.BackgroundImage = DR5000_Properties.Resources.PowerButtonHover;
		}

		private void Exit_Button_MouseLeave(object sender, EventArgs e)
		{
			Exit_Button.BackgroundImage = DR5000_Properties.Resources.PowerButtonHot;
		}

		private void OpenManual_Label_Click(object sender, EventArgs e)
		{
			Utils.ShowPDF("DR5013 Manual.pdf");
		}

		void ReverseLoop_PolarityChanged(int pol)
		{
			// Any non-zero polarity lights the reverse LED; a polarity change also clears the
			// short LED.
			ReverseLed_Panel.On = pol == 0 ? false : true;
			ShortLed_Panel.On   = false;
		}

		void Instance_ShortChanged(string sender, int bus)
		{
				// Only a short report from this one sender lights the short LED; other senders are
				// ignored.
				if (sender == "[RL0]")
					ShortLed_Panel.On = true;
		}
		
		void Instance_PowerChanged(string sender, OnOff state)
		{
			// Turning power on clears the short LED; power off leaves it as it is.
			if (state == OnOff.On)
				ShortLed_Panel.On = false;
		}

		private void switchLabel_Click(object sender, EventArgs e)
		{
			// Asks for the opposite of the polarity the LED shows: LED on sends "DR.RL:PO:0" and
			// LED off sends "DR.RL:PO:1". The LED then changes only when a PolarityChanged event
			// arrives.
			CommandStation.Instance.WriteCOMPort("DR.RL:PO:" + (ReverseLed_Panel.On ? "0" : "1"), "[DEM]");
		}
		#endregion

		private void DR5000_Main_Activated(object sender, EventArgs e)
		{
			// The cast gives null until OnLoad has attached the property form, so an early
			// activation does nothing.
			Module_Props mp = moduleLabel.ClickForm as Module_Props;

			if (mp != null)
				if (mp.log.Visible)
				{
					// Bring the log window up together with the main window
					User32.SetWindowPos(mp.log.Handle, this.Handle, 0, 0, 0, 0, 
										(int) (User32.SetWindowPosFlags.SWP_NOMOVE|
												User32.SetWindowPosFlags.SWP_NOSIZE|
												User32.SetWindowPosFlags.SWP_NOACTIVATE));
				}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finaliser
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR5000_Main));
			this.StatusImageList = new System.Windows.Forms.ImageList(this.components);
			this.ButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.switchLabel = new DR5000.HoverLabel();
			this.ReverseLed_Panel = new DR5000.OnOffPanel();
			this.ShortLed_Panel = new DR5000.OnOffPanel();
			this.OpenManual_Label = new DR5000.HoverLabel();
			this.sensorLabel = new DR5000.HoverLabel();
			this.moduleLabel = new DR5000.HoverLabel();
			this.StatusLed_Panel = new DR5000.OnOffPanel();
			this.globalLabel = new DR5000.HoverLabel();
			this.LNET_2_Label = new DR5000.HoverLabel();
			this.sernumLabel = new DR5000.AutoLabel();
			this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label1 = new DR5000.AutoLabel();
			this.USB_TXLed_Panel = new DR5000.OnOffPanel();
			this.USB_RXLed_Panel = new DR5000.OnOffPanel();
			this.Exit_Button = new DR5000.HoverButton();
			this.Lorlatra_Label = new DR5000.HoverLabel();
			this.DR5000_Label = new DR5000.HoverLabel();
			this.USB_Label = new DR5000.HoverLabel();
			this.LNET_T_Label = new DR5000.HoverLabel();
			((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// StatusImageList
			// 
			this.StatusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StatusImageList.ImageStream")));
			this.StatusImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.StatusImageList.Images.SetKeyName(0, "DR5013 POWER_on.png");
			this.StatusImageList.Images.SetKeyName(1, "DR5013 POWER_off.png");
			this.StatusImageList.Images.SetKeyName(2, "DR5013 SHORT_off.png");
			this.StatusImageList.Images.SetKeyName(3, "DR5013 SHORT_on.png");
			this.StatusImageList.Images.SetKeyName(4, "DR5013 REV_off.png");
			this.StatusImageList.Images.SetKeyName(5, "DR5013 REV_on.png");
			// 
			// ButtonImageList
			// 
			this.ButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ButtonImageList.ImageStream")));
			this.ButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.ButtonImageList.Images.SetKeyName(0, "DR5013 USB-RX_off.png");
			this.ButtonImageList.Images.SetKeyName(1, "DR5013 USB-RX_on.png");
			this.ButtonImageList.Images.SetKeyName(2, "DR5013 USB-TX_off.png");
			this.ButtonImageList.Images.SetKeyName(3, "DR5013 USB-TX_on.png");
			// 
			// TheToolTip
			// 
			this.TheToolTip.BackColor = System.Drawing.Color.Gainsboro;
			this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
			this.TheToolTip.IsBalloon = true;
			// 
			// SaveFileDialog
			// 
			this.SaveFileDialog.DefaultExt = "xml";
			this.SaveFileDialog.FileName = "DR5013-Settings.xml";
			resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
			this.SaveFileDialog.RestoreDirectory = true;
			// 
			// OpenFileDialog
			// 
			this.OpenFileDialog.DefaultExt = "xml";
			this.OpenFileDialog.FileName = "DR5013-Settings.xml";
			resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
			this.OpenFileDialog.RestoreDirectory = true;
			// 
			// switchLabel
			// 
			resources.ApplyResources(this.switchLabel, "switchLabel");
			this.switchLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.switchLabel.ClickForm = null;
			this.switchLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchLabel.Name = "switchLabel";
			this.switchLabel.Skew = -7;
			this.TheToolTip.SetToolTip(this.switchLabel, resources.GetString("switchLabel.ToolTip"));
			this.switchLabel.Click += new System.EventHandler(this.switchLabel_Click);
			// 
			// ReverseLed_Panel
			// 
			resources.ApplyResources(this.ReverseLed_Panel, "ReverseLed_Panel");
			this.ReverseLed_Panel.BackColor = System.Drawing.Color.Transparent;
			this.ReverseLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ReverseLed_Panel.ImageList = this.StatusImageList;
			this.ReverseLed_Panel.Name = "ReverseLed_Panel";
			this.TheToolTip.SetToolTip(this.ReverseLed_Panel, resources.GetString("ReverseLed_Panel.ToolTip"));
			// 
			// ShortLed_Panel
			// 
			resources.ApplyResources(this.ShortLed_Panel, "ShortLed_Panel");
			this.ShortLed_Panel.BackColor = System.Drawing.Color.Transparent;
			this.ShortLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ShortLed_Panel.ImageList = this.StatusImageList;
			this.ShortLed_Panel.Name = "ShortLed_Panel";
			this.TheToolTip.SetToolTip(this.ShortLed_Panel, resources.GetString("ShortLed_Panel.ToolTip"));
			// 
			// OpenManual_Label
			// 
			resources.ApplyResources(this.OpenManual_Label, "OpenManual_Label");
			this.OpenManual_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.OpenManual_Label.ClickForm = null;
			this.OpenManual_Label.Cursor = System.Windows.Forms.Cursors.Hand;
			this.OpenManual_Label.Name = "OpenManual_Label";
			this.OpenManual_Label.Skew = -5;
			this.TheToolTip.SetToolTip(this.OpenManual_Label, resources.GetString("OpenManual_Label.ToolTip"));
			this.OpenManual_Label.Click += new System.EventHandler(this.OpenManual_Label_Click);
			// 
			// sensorLabel
			// 
			resources.ApplyResources(this.sensorLabel, "sensorLabel");
			this.sensorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.sensorLabel.ClickForm = null;
			this.sensorLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sensorLabel.Name = "sensorLabel";
			this.sensorLabel.Skew = 0;
			this.TheToolTip.SetToolTip(this.sensorLabel, resources.GetString("sensorLabel.ToolTip"));
			// 
			// moduleLabel
			// 
			resources.ApplyResources(this.moduleLabel, "moduleLabel");
			this.moduleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.moduleLabel.ClickForm = null;
			this.moduleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.moduleLabel.Name = "moduleLabel";
			this.moduleLabel.Skew = 0;
			this.TheToolTip.SetToolTip(this.moduleLabel, resources.GetString("moduleLabel.ToolTip"));
			// 
			// StatusLed_Panel
			// 
			resources.ApplyResources(this.StatusLed_Panel, "StatusLed_Panel");
			this.StatusLed_Panel.BackColor = System.Drawing.Color.Transparent;
			this.StatusLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.StatusLed_Panel.ImageList = this.StatusImageList;
			this.StatusLed_Panel.Name = "StatusLed_Panel";
			this.TheToolTip.SetToolTip(this.StatusLed_Panel, resources.GetString("StatusLed_Panel.ToolTip"));
			// 
			// globalLabel
			// 
			resources.ApplyResources(this.globalLabel, "globalLabel");
			this.globalLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.globalLabel.ClickForm = null;
			this.globalLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.globalLabel.Name = "globalLabel";
			this.globalLabel.Skew = 0;
			this.TheToolTip.SetToolTip(this.globalLabel, resources.GetString("globalLabel.ToolTip"));
			// 
			// LNET_2_Label
			// 
			resources.ApplyResources(this.LNET_2_Label, "LNET_2_Label");
			this.LNET_2_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.LNET_2_Label.ClickForm = null;
			this.LNET_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LNET_2_Label.Name = "LNET_2_Label";
			this.LNET_2_Label.Skew = 4;
			this.TheToolTip.SetToolTip(this.LNET_2_Label, resources.GetString("LNET_2_Label.ToolTip"));
			// 
			// sernumLabel
			// 
			resources.ApplyResources(this.sernumLabel, "sernumLabel");
			this.sernumLabel.BackColor = System.Drawing.Color.Transparent;
			this.sernumLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sernumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
			this.sernumLabel.ForeColor = System.Drawing.Color.Azure;
			this.sernumLabel.Name = "sernumLabel";
			this.TheToolTip.SetToolTip(this.sernumLabel, resources.GetString("sernumLabel.ToolTip"));
			// 
			// commandStationBindingSource
			// 
			this.commandStationBindingSource.DataSource = typeof(DR5000.CommandStation);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label1.ForeColor = System.Drawing.Color.Azure;
			this.label1.Name = "label1";
			this.TheToolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
			// 
			// USB_TXLed_Panel
			// 
			resources.ApplyResources(this.USB_TXLed_Panel, "USB_TXLed_Panel");
			this.USB_TXLed_Panel.BackColor = System.Drawing.Color.Transparent;
			this.USB_TXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.USB_TXLed_Panel.ImageList = this.ButtonImageList;
			this.USB_TXLed_Panel.Name = "USB_TXLed_Panel";
			this.TheToolTip.SetToolTip(this.USB_TXLed_Panel, resources.GetString("USB_TXLed_Panel.ToolTip"));
			// 
			// USB_RXLed_Panel
			// 
			resources.ApplyResources(this.USB_RXLed_Panel, "USB_RXLed_Panel");
			this.USB_RXLed_Panel.BackColor = System.Drawing.Color.Transparent;
			this.USB_RXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.USB_RXLed_Panel.ImageList = this.ButtonImageList;
			this.USB_RXLed_Panel.Name = "USB_RXLed_Panel";
			this.TheToolTip.SetToolTip(this.USB_RXLed_Panel, resources.GetString("USB_RXLed_Panel.ToolTip"));
			// 
			// Exit_Button
			// 
			resources.ApplyResources(this.Exit_Button, "Exit_Button");
			this.Exit_Button.BackColor = System.Drawing.Color.Transparent;
			this.Exit_Button.BackgroundImage = global::DR5000.DR5000_Properties.Resources.PowerButtonHot;
			this.Exit_Button.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Exit_Button.FlatAppearance.BorderSize = 0;
			this.Exit_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Exit_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Exit_Button.Name = "Exit_Button";
			this.Exit_Button.TabStop = false;
			this.TheToolTip.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip"));
			this.Exit_Button.UseVisualStyleBackColor = false;
			this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);
			this.Exit_Button.MouseEnter += new System.EventHandler(this.Exit_Button_MouseEnter);
			this.Exit_Button.MouseLeave += new System.EventHandler(this.Exit_Button_MouseLeave);
			// 
			// Lorlatra_Label
			// 
			resources.ApplyResources(this.Lorlatra_Label, "Lorlatra_Label");
			this.Lorlatra_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.Lorlatra_Label.ClickForm = null;
			this.Lorlatra_Label.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Lorlatra_Label.Name = "Lorlatra_Label";
			this.Lorlatra_Label.Skew = 2;
			this.TheToolTip.SetToolTip(this.Lorlatra_Label, resources.GetString("Lorlatra_Label.ToolTip"));
			this.Lorlatra_Label.Click += new System.EventHandler(this.hoverLabel16_Click);
			// 
			// DR5000_Label
			// 
			resources.ApplyResources(this.DR5000_Label, "DR5000_Label");
			this.DR5000_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.DR5000_Label.ClickForm = null;
			this.DR5000_Label.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DR5000_Label.Name = "DR5000_Label";
			this.DR5000_Label.Skew = 2;
			this.TheToolTip.SetToolTip(this.DR5000_Label, resources.GetString("DR5000_Label.ToolTip"));
			this.DR5000_Label.Click += new System.EventHandler(this.hoverLabel15_Click);
			// 
			// USB_Label
			// 
			resources.ApplyResources(this.USB_Label, "USB_Label");
			this.USB_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.USB_Label.ClickForm = null;
			this.USB_Label.Cursor = System.Windows.Forms.Cursors.Hand;
			this.USB_Label.Name = "USB_Label";
			this.USB_Label.Skew = -4;
			this.TheToolTip.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
			// 
			// LNET_T_Label
			// 
			resources.ApplyResources(this.LNET_T_Label, "LNET_T_Label");
			this.LNET_T_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.LNET_T_Label.ClickForm = null;
			this.LNET_T_Label.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LNET_T_Label.Name = "LNET_T_Label";
			this.LNET_T_Label.Skew = 6;
			this.TheToolTip.SetToolTip(this.LNET_T_Label, resources.GetString("LNET_T_Label.ToolTip"));
			// 
			// DR5000_Main
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
			this.Controls.Add(this.switchLabel);
			this.Controls.Add(this.ReverseLed_Panel);
			this.Controls.Add(this.ShortLed_Panel);
			this.Controls.Add(this.OpenManual_Label);
			this.Controls.Add(this.sensorLabel);
			this.Controls.Add(this.moduleLabel);
			this.Controls.Add(this.StatusLed_Panel);
			this.Controls.Add(this.globalLabel);
			this.Controls.Add(this.LNET_2_Label);
			this.Controls.Add(this.sernumLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.USB_TXLed_Panel);
			this.Controls.Add(this.USB_RXLed_Panel);
			this.Controls.Add(this.Exit_Button);
			this.Controls.Add(this.Lorlatra_Label);
			this.Controls.Add(this.DR5000_Label);
			this.Controls.Add(this.USB_Label);
			this.Controls.Add(this.LNET_T_Label);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "DR5000_Main";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.TheToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(21)))), ((int)(((byte)(3)))));
			this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
			this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
