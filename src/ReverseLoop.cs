namespace DR5000
{
	/// <summary>
	/// The reverse-loop configuration. Defaults are those of the module dialog's designer.
	/// </summary>
	public class ReverseLoop 
		: Notifier
	{
		public delegate void PolarityChangedEventHandler(int pol);

		public event PolarityChangedEventHandler PolarityChanged;

		int  startUpDelay = 250;
		int  shortDelay   = 100;
		int  shortReport;
		int  retryDelay   = 1000;
		bool autoRetry;

		public int  StartUpDelay { get { return startUpDelay; } set { Set(ref startUpDelay, value); } }
		public int  ShortDelay   { get { return shortDelay; }   set { Set(ref shortDelay, value); } }
		public int  ShortReport  { get { return shortReport; }  set { Set(ref shortReport, value); } }
		public int  RetryDelay   { get { return retryDelay; }   set { Set(ref retryDelay, value); } }
		public bool AutoRetry    { get { return autoRetry; }    set { Set(ref autoRetry, value); } }

		/// <summary>
		/// The device reported its polarity.
		/// </summary>
		internal void OnPolarityChanged(int pol)
		{
			if (PolarityChanged != null)
				PolarityChanged(pol);
		}
	}
}
