/*
 * Holds the RailCom settings as properties that notify bound controls through Notifier.Set. Device
 * lines "DR.C:RC ..." reach them through CommandStation.Parse, which finds each property by the
 * name its two-letter key maps to, so renaming a property cuts it off from its key. An import
 * copies every writable property, so the get-only Global stays with the live instance.
 */
namespace DR5000
{
	/// <summary>
	/// The RailCom configuration. Defaults are those of the module dialog's designer.
	/// </summary>
	public class RailCom 
		: Notifier
	{
		/// <summary>
		/// No initializer, so it is 0 until the device's MO key or an import sets it.
		/// </summary>
		int  moduleNumber;
		int  detectCount   = 31;
		int  polarityCount = 7;
		int  polarityDelay = 100;
		int  muxTime       = 33;
		int  reportDelay   = 1300;
		int  qosSuppress   = 10;
		int  qosDelta      = 5;
		int  speedDelta    = 3;
		bool reportAfterPowerOn;
		bool report7D;
		bool reportRX8;
		bool reportSpeed;
		bool reportQoS;
		bool reportContainer;
		bool logDetection;
		bool useChannel2;

		/// <summary>
		/// Parse turns "DR.C:RC MO 7" into ModuleNumber = 7 through int.Parse; Set then stores it
		/// and notifies, and a second 7 changes nothing.
		/// </summary>
		public int  ModuleNumber       { get { return moduleNumber; }       set { Set(ref moduleNumber, value); } }
		public int  DetectCount        { get { return detectCount; }        set { Set(ref detectCount, value); } }
		public int  PolarityCount      { get { return polarityCount; }      set { Set(ref polarityCount, value); } }
		public int  PolarityDelay      { get { return polarityDelay; }      set { Set(ref polarityDelay, value); } }
		public int  MuxTime            { get { return muxTime; }            set { Set(ref muxTime, value); } }
		public int  ReportDelay        { get { return reportDelay; }        set { Set(ref reportDelay, value); } }
		public int  QoSSuppress        { get { return qosSuppress; }        set { Set(ref qosSuppress, value); } }
		public int  QoSDelta           { get { return qosDelta; }           set { Set(ref qosDelta, value); } }
		public int  SpeedDelta         { get { return speedDelta; }         set { Set(ref speedDelta, value); } }
		/// <summary>
		/// Flags come as words: "RO 1" sets this true, and any other word, "0" included, sets it
		/// false.
		/// </summary>
		public bool ReportAfterPowerOn { get { return reportAfterPowerOn; } set { Set(ref reportAfterPowerOn, value); } }
		public bool Report7D           { get { return report7D; }           set { Set(ref report7D, value); } }
		public bool ReportRX8          { get { return reportRX8; }          set { Set(ref reportRX8, value); } }
		public bool ReportSpeed        { get { return reportSpeed; }        set { Set(ref reportSpeed, value); } }
		public bool ReportQoS          { get { return reportQoS; }          set { Set(ref reportQoS, value); } }
		public bool ReportContainer    { get { return reportContainer; }    set { Set(ref reportContainer, value); } }
		public bool LogDetection       { get { return logDetection; }       set { Set(ref logDetection, value); } }
		public bool UseChannel2        { get { return useChannel2; }        set { Set(ref useChannel2, value); } }

		/// <summary>
		/// The global detector that its dialog is made for.
		/// </summary>
		public object Global { get; } = new object();
	}
}
