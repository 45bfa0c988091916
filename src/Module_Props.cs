/*
 * A settings form that edits the shared RailCom (rc) and reverse-loop (rl) objects of
 * CommandStation.Instance and sends them to the device over the COM port. Controls are data-bound
 * to those two objects, so edits land in them directly, and SaveToDR5000 later formats their
 * current values into three command strings. The form also owns the logging window's visibility,
 * which it keeps in step with the LoggingVisible registry value. It also keeps the UI language,
 * stored in the registry and applied by restarting the application.
 */
namespace DR5000 {
    public class Module_Props : PropertyForm {

        private System.ComponentModel.IContainer
              components = null;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox Language;
        /// <summary>
        /// Created in the constructor; its Visible state is mirrored by the logWindow checkbox and
        /// saved to the registry on each change.
        /// </summary>
        public Logging_Props log;  // logging
        private System.Windows.Forms.Button ImportButton;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox logWindow;
        private System.Windows.Forms.NumericUpDown ModuleNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown ReportDelay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ReportAfterPowerOn;
        /// <summary>
        /// Holds CommandStation.Instance.rc as its one item, so every control bound here reads and
        /// writes that shared object.
        /// </summary>
        private System.Windows.Forms.BindingSource RailComBindingSource;
        private System.Windows.Forms.CheckBox UseChannel2;
        private System.Windows.Forms.CheckBox ReportRX8;
        private System.Windows.Forms.CheckBox Report7D;
        private System.Windows.Forms.NumericUpDown DetectCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown PolarityDelay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown PolarityCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ModulePage;
        private System.Windows.Forms.TabPage DetectionPage;
        private System.Windows.Forms.TabPage ReportingPage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown MuxTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox ReportContainer;
        private System.Windows.Forms.CheckBox ReportQoS;
        private System.Windows.Forms.CheckBox ReportSpeed;
        private System.Windows.Forms.CheckBox LogDetection;
        private System.Windows.Forms.TabPage ScriptingPage;
        private Script_Panel script_Panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown shortDelay;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown StartupDelay;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox AutoRetry;
        private System.Windows.Forms.Label RetryDelay;
        private System.Windows.Forms.NumericUpDown RetryDelayms;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox reportShort;
        private System.Windows.Forms.BindingSource ReverseLoopBindingSource;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label DeltaSpeedLabel;
        private System.Windows.Forms.NumericUpDown DeltaSpeed;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label DeltaQoSLabel;
        private System.Windows.Forms.Label SuppressQoSLabel;
        private System.Windows.Forms.NumericUpDown SuppressQoS;
        private System.Windows.Forms.NumericUpDown DeltaQoS;

        public Module_Props() {
            InitializeComponent();
            log = new Logging_Props();
            // Set before Log_VisibleChanged is attached, so restoring the checkbox can show the
            // log window without writing the same value straight back to the registry.
            logWindow.Checked = bool.Parse(Program.DR5000Key.GetValue("LoggingVisible", "True") as string);
            log.VisibleChanged += new System.EventHandler(Log_VisibleChanged);
            RailComBindingSource.Add(CommandStation.Instance.rc);
            ReverseLoopBindingSource.Add(CommandStation.Instance.rl);
            // Bound in code rather than in InitializeComponent; the combo has four items, so
            // ShortReport is expected to be an index from 0 to 3.
            reportShort.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", ReverseLoopBindingSource, "ShortReport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            reportShort.SelectedIndex = CommandStation.Instance.rl.ShortReport;
            // A box that starts unchecked fires no change, so its fields are synced here.
            AutoRetry_CheckedChanged(this, System.EventArgs.Empty);
            ReportQoS_CheckedChanged(this, System.EventArgs.Empty);
            ReportSpeed_CheckedChanged(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Turns a bool into the "1" or "0" digit that the command strings use for on/off fields.
        /// </summary>
        private static string Flag(bool value) {
            return value ? "1" : "0";
        }

        /// <summary>
        /// Builds three commands from the bound objects, each sent with the "[DEM]" argument. For
        /// example, ModuleNumber 12 with only ReportSpeed on gives "DR.C:RC MO 12 RO 0 7D 0 RX 0 RS
        /// 1 RQ 0 RC 0 LD 0 C2 0".
        /// </summary>
        public override void SaveToDR5000() {
            var rc = CommandStation.Instance.rc;
            var rl = CommandStation.Instance.rl;
            CommandStation.Instance.WriteCOMPort(string.Format("DR.C:RC MO {0} RO {1} 7D {2} RX {3} RS {4} RQ {5} RC {6} LD {7} C2 {8}",
                rc.ModuleNumber, Flag(rc.ReportAfterPowerOn), Flag(rc.Report7D), Flag(rc.ReportRX8), Flag(rc.ReportSpeed),
                Flag(rc.ReportQoS), Flag(rc.ReportContainer), Flag(rc.LogDetection), Flag(rc.UseChannel2)), "[DEM]");
            // A CommandStation.Delay(50) call is placed between each pair of writes.
            CommandStation.Delay(50);
            CommandStation.Instance.WriteCOMPort(string.Format("DR.C:RC DC {0} PC {1} PD {2} MT {3} RD {4} QS {5} QD {6} SD {7}",
                rc.DetectCount, rc.PolarityCount, rc.PolarityDelay, rc.MuxTime, rc.ReportDelay,
                rc.QoSSuppress, rc.QoSDelta, rc.SpeedDelta), "[DEM]");
            CommandStation.Delay(50);
            CommandStation.Instance.WriteCOMPort(string.Format("DR.C:RL ST {0} SD {1} SM {2} SR {3} AR {4}",
                rl.StartUpDelay, rl.ShortDelay, rl.ShortReport, rl.RetryDelay, Flag(rl.AutoRetry)), "[DEM]");
        }

        /// <summary>
        /// Only sends the two query commands. Nothing on this form is changed here; the form shows
        /// new values only when rc or rl change.
        /// </summary>
        public override void LoadFromDR5000() {
            CommandStation.Instance.WriteCOMPort("DR.Q:C:RC", "[DEM]");
            CommandStation.Instance.WriteCOMPort("DR.Q:C:RL", "[DEM]");
        }

        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            // Lists the supported neutral cultures and preselects the one whose name prefixes the
            // current UI culture, so "de" is chosen when the UI runs as "de-DE".
            foreach (System.Globalization.CultureInfo culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures)) {
                if (Program.SupportedLanguage(culture)) {
                    Language.Items.Add(culture);
                    if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith(culture.Name))
                        Language.SelectedItem = culture;
                }
            }
        }

        protected override void ApplyForm() {
            base.ApplyForm();
            var selected = Language.SelectedItem as System.Globalization.CultureInfo;
            // Restarts only when the choice differs from the running culture. With "en-US"
            // running, picking "de" stores "de" under Language and restarts, while picking "en"
            // does nothing. A null selection also does nothing.
            if (selected != null && !System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith(selected.Name)) {
                Program.DR5000Key.SetValue("Language", selected.Name);
                System.Windows.Forms.Application.Restart();
            }
        }

        /// <summary>
        /// Checking shows the log window and unchecking hides it; each change reaches
        /// Log_VisibleChanged, which saves the new state.
        /// </summary>
        private void logWindow_CheckedChanged(object sender, System.EventArgs e) {
            if (logWindow.Checked)
                log.Visible = true;
            else if (log != null)
                log.Visible = false;
        }

        /// <summary>
        /// Stores "True" or "False", the text that the constructor's bool.Parse reads back.
        /// </summary>
        private void Log_VisibleChanged(object sender, System.EventArgs e) {
            Program.DR5000Key.SetValue("LoggingVisible", log.Visible.ToString());
        }

        /// <summary>
        /// Wired to logWindow.VisibleChanged. It pulls the checkbox back into line with the log
        /// window when the form reappears, for example after the log window was closed on its own.
        /// </summary>
        private void Control_Props_VisibleChanged(object sender, System.EventArgs e) {
            if (this.Visible && log != null)
                logWindow.Checked = log.Visible;
        }

        private void ExportButton_Click(object sender, System.EventArgs e) {
            // The message appears only when ExportSettings returns true, with "DR5013" put into
            // the resource format string.
            if (CommandStation.Instance.DR5000.ExportSettings(true, null))
                System.Windows.Forms.MessageBox.Show(string.Format(DR5000.DR5000_Properties.Resources.DR5000_EXPORTED, "DR5013"), "DR5013", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void ImportButton_Click(object sender, System.EventArgs e) {
            // Same pattern as export: a message only when ImportSettings returns true.
            if (CommandStation.Instance.DR5000.ImportSettings(true, null))
                System.Windows.Forms.MessageBox.Show(string.Format(DR5000.DR5000_Properties.Resources.DR5000_IMPORTED, "DR5013"), "DR5013", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Both QoS threshold spinners and their labels are usable only while QoS reporting is
        /// checked.
        /// </summary>
        private void ReportQoS_CheckedChanged(object sender, System.EventArgs e) {
            SuppressQoS.Enabled = SuppressQoSLabel.Enabled = ReportQoS.Checked;
            DeltaQoS.Enabled = DeltaQoSLabel.Enabled = ReportQoS.Checked;
        }

        private void ReportSpeed_CheckedChanged(object sender, System.EventArgs e) {
            DeltaSpeed.Enabled = DeltaSpeedLabel.Enabled = ReportSpeed.Checked;
        }

        /// <summary>
        /// Runs each time the form is activated. When lnet.RailComReport is 0, a checked
        /// ReportContainer is cleared and the form is marked dirty, so the forced change still
        /// counts as an edit. The box is then disabled until RailComReport is nonzero.
        /// </summary>
        private void Module_Props_Activated(object sender, System.EventArgs e) {
            if (CommandStation.Instance.lnet.RailComReport == 0 && ReportContainer.Checked) {
                ReportContainer.Checked = false;
                IsDirty = true;
            }
            ReportContainer.Enabled = CommandStation.Instance.lnet.RailComReport != 0;
        }

        private void AutoRetry_CheckedChanged(object sender, System.EventArgs e) {
            RetryDelayms.Enabled = RetryDelay.Enabled = AutoRetry.Checked;
        }

        /// <summary>
        /// Disposes the designer container, which owns the two binding sources, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs and binds each setting control with OnPropertyChanged, so an edit
        /// writes into rc or rl at once. Spinner limits such as ReportDelay 100–7500 in steps of
        /// 100, or DetectCount 5–31, bound the values that reach the command strings.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Props));
            this.label14 = new System.Windows.Forms.Label();
            this.Language = new System.Windows.Forms.ComboBox();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.logWindow = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ReportDelay = new System.Windows.Forms.NumericUpDown();
            this.RailComBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.ReportAfterPowerOn = new System.Windows.Forms.CheckBox();
            this.ModuleNumber = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Report7D = new System.Windows.Forms.CheckBox();
            this.ReportRX8 = new System.Windows.Forms.CheckBox();
            this.UseChannel2 = new System.Windows.Forms.CheckBox();
            this.DetectCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.PolarityCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.PolarityDelay = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ModulePage = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.reportShort = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.AutoRetry = new System.Windows.Forms.CheckBox();
            this.ReverseLoopBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RetryDelay = new System.Windows.Forms.Label();
            this.RetryDelayms = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.shortDelay = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.StartupDelay = new System.Windows.Forms.NumericUpDown();
            this.DetectionPage = new System.Windows.Forms.TabPage();
            this.LogDetection = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.MuxTime = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.ReportingPage = new System.Windows.Forms.TabPage();
            this.DeltaQoS = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.DeltaSpeedLabel = new System.Windows.Forms.Label();
            this.DeltaSpeed = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.DeltaQoSLabel = new System.Windows.Forms.Label();
            this.SuppressQoSLabel = new System.Windows.Forms.Label();
            this.SuppressQoS = new System.Windows.Forms.NumericUpDown();
            this.ReportContainer = new System.Windows.Forms.CheckBox();
            this.ReportQoS = new System.Windows.Forms.CheckBox();
            this.ReportSpeed = new System.Windows.Forms.CheckBox();
            this.ScriptingPage = new System.Windows.Forms.TabPage();
            this.script_Panel1 = new DR5000.Script_Panel();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetectCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityDelay)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ModulePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseLoopBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetryDelayms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupDelay)).BeginInit();
            this.DetectionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MuxTime)).BeginInit();
            this.ReportingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeltaQoS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeltaSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuppressQoS)).BeginInit();
            this.ScriptingPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.tabControl1);
            this.TheTooltip.SetToolTip(this.MainGroup, resources.GetString("MainGroup.ToolTip"));
            this.MainGroup.Controls.SetChildIndex(this.tabControl1, 0);
            this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
            // 
            // Property_Image
            // 
            resources.ApplyResources(this.Property_Image, "Property_Image");
            this.TheTooltip.SetToolTip(this.Property_Image, resources.GetString("Property_Image.ToolTip"));
            // 
            // comingSoon
            // 
            resources.ApplyResources(this.comingSoon, "comingSoon");
            this.TheTooltip.SetToolTip(this.comingSoon, resources.GetString("comingSoon.ToolTip"));
            // 
            // Button_Panel
            // 
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            this.TheTooltip.SetToolTip(this.Button_Panel, resources.GetString("Button_Panel.ToolTip"));
            // 
            // Apply_Button
            // 
            resources.ApplyResources(this.Apply_Button, "Apply_Button");
            this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Apply_Button.FlatAppearance.BorderSize = 0;
            this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            this.TheTooltip.SetToolTip(this.Cancel_Button, resources.GetString("Cancel_Button.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.TheTooltip.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // Language
            // 
            resources.ApplyResources(this.Language, "Language");
            this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language.FormattingEnabled = true;
            this.Language.Name = "Language";
            this.TheTooltip.SetToolTip(this.Language, resources.GetString("Language.ToolTip"));
            // 
            // ImportButton
            // 
            resources.ApplyResources(this.ImportButton, "ImportButton");
            this.ImportButton.ForeColor = System.Drawing.Color.Black;
            this.ImportButton.Image = global::DR5000.DR5000_Properties.Resources.import2;
            this.ImportButton.Name = "ImportButton";
            this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ExportButton
            // 
            resources.ApplyResources(this.ExportButton, "ExportButton");
            this.ExportButton.ForeColor = System.Drawing.Color.Black;
            this.ExportButton.Image = global::DR5000.DR5000_Properties.Resources.export1;
            this.ExportButton.Name = "ExportButton";
            this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.TheTooltip.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // logWindow
            // 
            resources.ApplyResources(this.logWindow, "logWindow");
            this.logWindow.Name = "logWindow";
            this.logWindow.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
            this.logWindow.UseVisualStyleBackColor = true;
            this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
            this.logWindow.VisibleChanged += new System.EventHandler(this.Control_Props_VisibleChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.TheTooltip.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // ReportDelay
            // 
            resources.ApplyResources(this.ReportDelay, "ReportDelay");
            this.ReportDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "ReportDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ReportDelay.Maximum = new decimal(new int[] {
            7500,
            0,
            0,
            0});
            this.ReportDelay.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ReportDelay.Name = "ReportDelay";
            this.ReportDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportDelay, resources.GetString("ReportDelay.ToolTip"));
            this.ReportDelay.Value = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            // 
            // RailComBindingSource
            // 
            this.RailComBindingSource.DataSource = typeof(DR5000.RailCom);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.TheTooltip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // ReportAfterPowerOn
            // 
            resources.ApplyResources(this.ReportAfterPowerOn, "ReportAfterPowerOn");
            this.ReportAfterPowerOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportAfterPowerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportAfterPowerOn.Name = "ReportAfterPowerOn";
            this.ReportAfterPowerOn.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportAfterPowerOn, resources.GetString("ReportAfterPowerOn.ToolTip"));
            this.ReportAfterPowerOn.UseVisualStyleBackColor = true;
            // 
            // ModuleNumber
            // 
            resources.ApplyResources(this.ModuleNumber, "ModuleNumber");
            this.ModuleNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "ModuleNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ModuleNumber.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.ModuleNumber.Name = "ModuleNumber";
            this.ModuleNumber.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ModuleNumber, resources.GetString("ModuleNumber.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.TheTooltip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // Report7D
            // 
            resources.ApplyResources(this.Report7D, "Report7D");
            this.Report7D.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "Report7D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Report7D.Name = "Report7D";
            this.Report7D.Tag = "Update";
            this.TheTooltip.SetToolTip(this.Report7D, resources.GetString("Report7D.ToolTip"));
            this.Report7D.UseVisualStyleBackColor = true;
            // 
            // ReportRX8
            // 
            resources.ApplyResources(this.ReportRX8, "ReportRX8");
            this.ReportRX8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportRX8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportRX8.Name = "ReportRX8";
            this.ReportRX8.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportRX8, resources.GetString("ReportRX8.ToolTip"));
            this.ReportRX8.UseVisualStyleBackColor = true;
            // 
            // UseChannel2
            // 
            resources.ApplyResources(this.UseChannel2, "UseChannel2");
            this.UseChannel2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "UseChannel2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UseChannel2.Name = "UseChannel2";
            this.UseChannel2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.UseChannel2, resources.GetString("UseChannel2.ToolTip"));
            this.UseChannel2.UseVisualStyleBackColor = true;
            // 
            // DetectCount
            // 
            resources.ApplyResources(this.DetectCount, "DetectCount");
            this.DetectCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "DetectCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DetectCount.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.DetectCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.DetectCount.Name = "DetectCount";
            this.DetectCount.Tag = "Update";
            this.TheTooltip.SetToolTip(this.DetectCount, resources.GetString("DetectCount.ToolTip"));
            this.DetectCount.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.TheTooltip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // PolarityCount
            // 
            resources.ApplyResources(this.PolarityCount, "PolarityCount");
            this.PolarityCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "PolarityCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PolarityCount.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.PolarityCount.Name = "PolarityCount";
            this.PolarityCount.Tag = "Update";
            this.TheTooltip.SetToolTip(this.PolarityCount, resources.GetString("PolarityCount.ToolTip"));
            this.PolarityCount.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.TheTooltip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // PolarityDelay
            // 
            resources.ApplyResources(this.PolarityDelay, "PolarityDelay");
            this.PolarityDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "PolarityDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PolarityDelay.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.PolarityDelay.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.PolarityDelay.Name = "PolarityDelay";
            this.PolarityDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.PolarityDelay, resources.GetString("PolarityDelay.ToolTip"));
            this.PolarityDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.TheTooltip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.TheTooltip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.ModulePage);
            this.tabControl1.Controls.Add(this.DetectionPage);
            this.tabControl1.Controls.Add(this.ReportingPage);
            this.tabControl1.Controls.Add(this.ScriptingPage);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.TheTooltip.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            // 
            // ModulePage
            // 
            resources.ApplyResources(this.ModulePage, "ModulePage");
            this.ModulePage.Controls.Add(this.label16);
            this.ModulePage.Controls.Add(this.reportShort);
            this.ModulePage.Controls.Add(this.label17);
            this.ModulePage.Controls.Add(this.AutoRetry);
            this.ModulePage.Controls.Add(this.RetryDelay);
            this.ModulePage.Controls.Add(this.RetryDelayms);
            this.ModulePage.Controls.Add(this.label11);
            this.ModulePage.Controls.Add(this.label15);
            this.ModulePage.Controls.Add(this.shortDelay);
            this.ModulePage.Controls.Add(this.label10);
            this.ModulePage.Controls.Add(this.label9);
            this.ModulePage.Controls.Add(this.StartupDelay);
            this.ModulePage.Controls.Add(this.logWindow);
            this.ModulePage.Controls.Add(this.Language);
            this.ModulePage.Controls.Add(this.label14);
            this.ModulePage.Controls.Add(this.ReportAfterPowerOn);
            this.ModulePage.Controls.Add(this.label6);
            this.ModulePage.Controls.Add(this.ReportDelay);
            this.ModulePage.Controls.Add(this.label13);
            this.ModulePage.Controls.Add(this.label1);
            this.ModulePage.Controls.Add(this.ModuleNumber);
            this.ModulePage.Controls.Add(this.ImportButton);
            this.ModulePage.Controls.Add(this.label12);
            this.ModulePage.Controls.Add(this.ExportButton);
            this.ModulePage.Name = "ModulePage";
            this.TheTooltip.SetToolTip(this.ModulePage, resources.GetString("ModulePage.ToolTip"));
            this.ModulePage.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.TheTooltip.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // reportShort
            // 
            resources.ApplyResources(this.reportShort, "reportShort");
            this.reportShort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportShort.FormattingEnabled = true;
            this.reportShort.Items.AddRange(new object[] {
            resources.GetString("reportShort.Items"),
            resources.GetString("reportShort.Items1"),
            resources.GetString("reportShort.Items2"),
            resources.GetString("reportShort.Items3")});
            this.reportShort.Name = "reportShort";
            this.reportShort.Tag = "Update";
            this.TheTooltip.SetToolTip(this.reportShort, resources.GetString("reportShort.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.TheTooltip.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // AutoRetry
            // 
            resources.ApplyResources(this.AutoRetry, "AutoRetry");
            this.AutoRetry.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ReverseLoopBindingSource, "AutoRetry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoRetry.Name = "AutoRetry";
            this.AutoRetry.Tag = "Update";
            this.TheTooltip.SetToolTip(this.AutoRetry, resources.GetString("AutoRetry.ToolTip"));
            this.AutoRetry.UseVisualStyleBackColor = true;
            this.AutoRetry.CheckedChanged += new System.EventHandler(this.AutoRetry_CheckedChanged);
            // 
            // ReverseLoopBindingSource
            // 
            this.ReverseLoopBindingSource.DataSource = typeof(DR5000.ReverseLoop);
            // 
            // RetryDelay
            // 
            resources.ApplyResources(this.RetryDelay, "RetryDelay");
            this.RetryDelay.Name = "RetryDelay";
            this.TheTooltip.SetToolTip(this.RetryDelay, resources.GetString("RetryDelay.ToolTip"));
            // 
            // RetryDelayms
            // 
            resources.ApplyResources(this.RetryDelayms, "RetryDelayms");
            this.RetryDelayms.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ReverseLoopBindingSource, "RetryDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RetryDelayms.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RetryDelayms.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.RetryDelayms.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.RetryDelayms.Name = "RetryDelayms";
            this.RetryDelayms.Tag = "Update";
            this.TheTooltip.SetToolTip(this.RetryDelayms, resources.GetString("RetryDelayms.ToolTip"));
            this.RetryDelayms.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.TheTooltip.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.TheTooltip.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // shortDelay
            // 
            resources.ApplyResources(this.shortDelay, "shortDelay");
            this.shortDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ReverseLoopBindingSource, "ShortDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.shortDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.shortDelay.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.shortDelay.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.shortDelay.Name = "shortDelay";
            this.shortDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.shortDelay, resources.GetString("shortDelay.ToolTip"));
            this.shortDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.TheTooltip.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.TheTooltip.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // StartupDelay
            // 
            resources.ApplyResources(this.StartupDelay, "StartupDelay");
            this.StartupDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ReverseLoopBindingSource, "StartUpDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StartupDelay.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.StartupDelay.Maximum = new decimal(new int[] {
            7500,
            0,
            0,
            0});
            this.StartupDelay.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.StartupDelay.Name = "StartupDelay";
            this.StartupDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.StartupDelay, resources.GetString("StartupDelay.ToolTip"));
            this.StartupDelay.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // DetectionPage
            // 
            resources.ApplyResources(this.DetectionPage, "DetectionPage");
            this.DetectionPage.Controls.Add(this.LogDetection);
            this.DetectionPage.Controls.Add(this.label7);
            this.DetectionPage.Controls.Add(this.MuxTime);
            this.DetectionPage.Controls.Add(this.label8);
            this.DetectionPage.Controls.Add(this.UseChannel2);
            this.DetectionPage.Controls.Add(this.label2);
            this.DetectionPage.Controls.Add(this.label5);
            this.DetectionPage.Controls.Add(this.DetectCount);
            this.DetectionPage.Controls.Add(this.PolarityDelay);
            this.DetectionPage.Controls.Add(this.label3);
            this.DetectionPage.Controls.Add(this.label4);
            this.DetectionPage.Controls.Add(this.PolarityCount);
            this.DetectionPage.Name = "DetectionPage";
            this.TheTooltip.SetToolTip(this.DetectionPage, resources.GetString("DetectionPage.ToolTip"));
            this.DetectionPage.UseVisualStyleBackColor = true;
            // 
            // LogDetection
            // 
            resources.ApplyResources(this.LogDetection, "LogDetection");
            this.LogDetection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "LogDetection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LogDetection.Name = "LogDetection";
            this.LogDetection.Tag = "Update";
            this.TheTooltip.SetToolTip(this.LogDetection, resources.GetString("LogDetection.ToolTip"));
            this.LogDetection.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.TheTooltip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // MuxTime
            // 
            resources.ApplyResources(this.MuxTime, "MuxTime");
            this.MuxTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "MuxTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MuxTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.MuxTime.Name = "MuxTime";
            this.MuxTime.Tag = "Update";
            this.TheTooltip.SetToolTip(this.MuxTime, resources.GetString("MuxTime.ToolTip"));
            this.MuxTime.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.TheTooltip.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // ReportingPage
            // 
            resources.ApplyResources(this.ReportingPage, "ReportingPage");
            this.ReportingPage.Controls.Add(this.DeltaQoS);
            this.ReportingPage.Controls.Add(this.label18);
            this.ReportingPage.Controls.Add(this.DeltaSpeedLabel);
            this.ReportingPage.Controls.Add(this.DeltaSpeed);
            this.ReportingPage.Controls.Add(this.label19);
            this.ReportingPage.Controls.Add(this.label20);
            this.ReportingPage.Controls.Add(this.DeltaQoSLabel);
            this.ReportingPage.Controls.Add(this.SuppressQoSLabel);
            this.ReportingPage.Controls.Add(this.SuppressQoS);
            this.ReportingPage.Controls.Add(this.ReportContainer);
            this.ReportingPage.Controls.Add(this.ReportQoS);
            this.ReportingPage.Controls.Add(this.ReportSpeed);
            this.ReportingPage.Controls.Add(this.Report7D);
            this.ReportingPage.Controls.Add(this.ReportRX8);
            this.ReportingPage.Name = "ReportingPage";
            this.TheTooltip.SetToolTip(this.ReportingPage, resources.GetString("ReportingPage.ToolTip"));
            this.ReportingPage.UseVisualStyleBackColor = true;
            // 
            // DeltaQoS
            // 
            resources.ApplyResources(this.DeltaQoS, "DeltaQoS");
            this.DeltaQoS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "QoSDelta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DeltaQoS.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DeltaQoS.Name = "DeltaQoS";
            this.DeltaQoS.Tag = "Update";
            this.TheTooltip.SetToolTip(this.DeltaQoS, resources.GetString("DeltaQoS.ToolTip"));
            this.DeltaQoS.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.TheTooltip.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // DeltaSpeedLabel
            // 
            resources.ApplyResources(this.DeltaSpeedLabel, "DeltaSpeedLabel");
            this.DeltaSpeedLabel.Name = "DeltaSpeedLabel";
            this.TheTooltip.SetToolTip(this.DeltaSpeedLabel, resources.GetString("DeltaSpeedLabel.ToolTip"));
            // 
            // DeltaSpeed
            // 
            resources.ApplyResources(this.DeltaSpeed, "DeltaSpeed");
            this.DeltaSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "SpeedDelta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DeltaSpeed.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DeltaSpeed.Name = "DeltaSpeed";
            this.DeltaSpeed.Tag = "Update";
            this.TheTooltip.SetToolTip(this.DeltaSpeed, resources.GetString("DeltaSpeed.ToolTip"));
            this.DeltaSpeed.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.TheTooltip.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.TheTooltip.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // DeltaQoSLabel
            // 
            resources.ApplyResources(this.DeltaQoSLabel, "DeltaQoSLabel");
            this.DeltaQoSLabel.Name = "DeltaQoSLabel";
            this.TheTooltip.SetToolTip(this.DeltaQoSLabel, resources.GetString("DeltaQoSLabel.ToolTip"));
            // 
            // SuppressQoSLabel
            // 
            resources.ApplyResources(this.SuppressQoSLabel, "SuppressQoSLabel");
            this.SuppressQoSLabel.Name = "SuppressQoSLabel";
            this.TheTooltip.SetToolTip(this.SuppressQoSLabel, resources.GetString("SuppressQoSLabel.ToolTip"));
            // 
            // SuppressQoS
            // 
            resources.ApplyResources(this.SuppressQoS, "SuppressQoS");
            this.SuppressQoS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "QoSSuppress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SuppressQoS.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.SuppressQoS.Name = "SuppressQoS";
            this.SuppressQoS.Tag = "Update";
            this.TheTooltip.SetToolTip(this.SuppressQoS, resources.GetString("SuppressQoS.ToolTip"));
            this.SuppressQoS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // ReportContainer
            // 
            resources.ApplyResources(this.ReportContainer, "ReportContainer");
            this.ReportContainer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportContainer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportContainer.Name = "ReportContainer";
            this.ReportContainer.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportContainer, resources.GetString("ReportContainer.ToolTip"));
            this.ReportContainer.UseVisualStyleBackColor = true;
            // 
            // ReportQoS
            // 
            resources.ApplyResources(this.ReportQoS, "ReportQoS");
            this.ReportQoS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportQoS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportQoS.Name = "ReportQoS";
            this.ReportQoS.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportQoS, resources.GetString("ReportQoS.ToolTip"));
            this.ReportQoS.UseVisualStyleBackColor = true;
            this.ReportQoS.CheckedChanged += new System.EventHandler(this.ReportQoS_CheckedChanged);
            // 
            // ReportSpeed
            // 
            resources.ApplyResources(this.ReportSpeed, "ReportSpeed");
            this.ReportSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReportSpeed.Name = "ReportSpeed";
            this.ReportSpeed.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ReportSpeed, resources.GetString("ReportSpeed.ToolTip"));
            this.ReportSpeed.UseVisualStyleBackColor = true;
            this.ReportSpeed.CheckedChanged += new System.EventHandler(this.ReportSpeed_CheckedChanged);
            // 
            // ScriptingPage
            // 
            resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
            this.ScriptingPage.Controls.Add(this.script_Panel1);
            this.ScriptingPage.Name = "ScriptingPage";
            this.TheTooltip.SetToolTip(this.ScriptingPage, resources.GetString("ScriptingPage.ToolTip"));
            this.ScriptingPage.UseVisualStyleBackColor = true;
            // 
            // script_Panel1
            // 
            resources.ApplyResources(this.script_Panel1, "script_Panel1");
            this.script_Panel1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.script_Panel1.Loaded = true;
            this.script_Panel1.Name = "script_Panel1";
            this.TheTooltip.SetToolTip(this.script_Panel1, resources.GetString("script_Panel1.ToolTip"));
            // 
            // Module_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "Module_Props";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Activated += new System.EventHandler(this.Module_Props_Activated);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetectCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolarityDelay)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ModulePage.ResumeLayout(false);
            this.ModulePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReverseLoopBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetryDelayms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupDelay)).EndInit();
            this.DetectionPage.ResumeLayout(false);
            this.DetectionPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MuxTime)).EndInit();
            this.ReportingPage.ResumeLayout(false);
            this.ReportingPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeltaQoS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeltaSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuppressQoS)).EndInit();
            this.ScriptingPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
