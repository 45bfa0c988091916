/*
 * Gives every settings dialog a shared frame: a main group, an image, Apply and Cancel buttons and
 * a binding source typed to CommandStation. Subclasses override LoadFromDR5000 and SaveToDR5000,
 * which CommandStation calls on each dialog that the main window's labels open. On load, Prepare
 * walks the whole control tree, so controls nested in groups or tab pages are hooked too. Apply
 * goes through ApplyForm, which sends a form to the device only when it is dirty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
	/// <summary>
	/// The base of the settings dialogs. Made once and reused: closing, Apply and Cancel hide it.
	/// A change of a control tagged "Update" marks it dirty, and Apply then sends its settings
	/// to the device.
	/// </summary>
	public class PropertyForm 
		: Form
	{
		System.ComponentModel.IContainer components;

		protected GroupBox      MainGroup;
		protected Label         comingSoon;
		protected PictureBox    Property_Image;
		protected BindingSource CommandStationBindingSource;
		protected Panel         Button_Panel;
		protected Button        Apply_Button;
		protected Button        Cancel_Button;
		protected ToolTip       TheTooltip;

		public PropertyForm()
		{
			InitializeComponent();
		}

		public bool IsDirty { get; set; }

		public virtual void SaveToDR5000()
		{
		}

		public virtual void LoadFromDR5000()
		{
		}

		protected virtual void ApplyForm()
		{
			if (IsDirty)
				SaveToDR5000();

			// Cleared even when nothing was sent, so the next Apply sends nothing until a tagged
			// control changes again.
			IsDirty = false;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Prepare(Controls);
		}

		/// <summary>
		/// Bound controls get the form's binding context and their handles now: Mono binds the
		/// controls of a tab page that isn't shown only so. Then a change of a control tagged
		/// "Update" marks the form dirty.
		/// </summary>
		void Prepare(Control.ControlCollection controls)
		{
			// One handler serves every hooked control; it only sets the flag, and ApplyForm and
			// CommandStation clear it.
			EventHandler changed = (sender, e) => IsDirty = true;

			foreach (Control c in controls)
			{
				if (c.DataBindings.Count > 0)
				{
					c.BindingContext = BindingContext;
					// Reading Handle makes the control create its window handle; the string is
					// thrown away.
					c.Handle.ToString();
				}

				if ("Update".Equals(c.Tag))
				{
					if (c is NumericUpDown)
						((NumericUpDown) c).ValueChanged += changed;
					else if (c is CheckBox)
						((CheckBox) c).CheckedChanged += changed;
					else if (c is ComboBox)
						((ComboBox) c).SelectedIndexChanged += changed;
				}

				Prepare(c.Controls);
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// Other reasons, such as the application exiting, let the close go through.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}

		void Apply_Button_Click(object sender, EventArgs e)
		{
			// The save runs before the hide, so the dialog is still open if sending fails.
			ApplyForm();
			Hide();
		}

		void Cancel_Button_Click(object sender, EventArgs e)
		{
			Hide();
		}

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.MainGroup = new GroupBox();
			this.comingSoon = new Label();
			this.Property_Image = new PictureBox();
			this.CommandStationBindingSource = new BindingSource(this.components);
			this.Button_Panel = new Panel();
			this.Apply_Button = new Button();
			this.Cancel_Button = new Button();
			this.TheTooltip = new ToolTip(this.components);
			// 
			// MainGroup
			// 
			this.MainGroup.Controls.Add(this.comingSoon);
			this.MainGroup.Location = new Point(80, 4);
			this.MainGroup.Size = new Size(436, 372);
			// 
			// comingSoon
			// 
			this.comingSoon.Dock = DockStyle.Fill;
			this.comingSoon.Text = "Coming soon";
			this.comingSoon.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Property_Image
			// 
			this.Property_Image.Location = new Point(8, 12);
			this.Property_Image.Size = new Size(64, 64);
			// 
			// CommandStationBindingSource
			// 
			this.CommandStationBindingSource.DataSource = typeof(DR5000.CommandStation);
			// 
			// Button_Panel
			// 
			this.Button_Panel.Controls.Add(this.Apply_Button);
			this.Button_Panel.Controls.Add(this.Cancel_Button);
			this.Button_Panel.Dock = DockStyle.Bottom;
			this.Button_Panel.Size = new Size(520, 40);
			// 
			// Apply_Button
			// 
			this.Apply_Button.FlatStyle = FlatStyle.Flat;
			this.Apply_Button.Location = new Point(336, 8);
			this.Apply_Button.Size = new Size(84, 26);
			this.Apply_Button.Text = "Apply";
			this.Apply_Button.Click += new EventHandler(this.Apply_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.FlatStyle = FlatStyle.Flat;
			this.Cancel_Button.Location = new Point(428, 8);
			this.Cancel_Button.Size = new Size(84, 26);
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// PropertyForm
			// 
			this.AcceptButton = this.Apply_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(520, 420);
			this.Controls.Add(this.MainGroup);
			this.Controls.Add(this.Property_Image);
			this.Controls.Add(this.Button_Panel);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
	}
}
