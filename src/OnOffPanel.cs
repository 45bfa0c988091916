using System;
using System.Windows.Forms;

namespace DR5000
{
	/// <summary>
	/// An LED: shows the ImageList's image OnImageIndex or OffImageIndex.
	/// </summary>
	public class OnOffPanel 
		: Panel
	{
		ImageList imageList;
		bool      on;
		// A flash shows the other image for a while
		bool      inverted;
		int       toggles;
		int       flashTime;
		Timer     flashTimer = new Timer();

		public OnOffPanel()
		{
			BackgroundImageLayout = ImageLayout.Stretch;
			flashTimer.Tick      += new EventHandler(FlashTimer_Tick);
		}

		public int OnImageIndex  { get; set; }
		public int OffImageIndex { get; set; }

		public ImageList ImageList
		{
			get { return imageList; }
			set { imageList = value; ShowImage(); }
		}

		public bool On
		{
			get { return on; }
			set { on = value; ShowImage(); }
		}

		/// <summary>
		/// After delay ms, shows the other image for ms, then its own for ms, count times; it
		/// ends showing its On state.
		/// </summary>
		public void Flash(int ms, int count = 1, int delay = 0)
		{
			toggles   = 2 * count;
			flashTime = ms;

			if (delay > 0)
				flashTimer.Interval = delay;
			else
			{
				flashTimer.Interval = ms;
				Toggle();
			}

			flashTimer.Start();
		}

		void FlashTimer_Tick(object sender, EventArgs e)
		{
			flashTimer.Interval = flashTime;
			Toggle();
		}

		void Toggle()
		{
			inverted = !inverted;

			if (--toggles <= 0)
			{
				inverted = false;
				flashTimer.Stop();
			}

			ShowImage();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				flashTimer.Dispose();

			base.Dispose(disposing);
		}

		void ShowImage()
		{
			if (imageList != null)
				BackgroundImage = imageList.Images[on != inverted ? OnImageIndex : OffImageIndex];
		}
	}
}
