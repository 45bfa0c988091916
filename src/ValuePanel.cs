using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
	public class ValuePanel 
		: Panel
	{
		// The designer's values, kept for scaling the window
		public Point? orgLocation { get; set; }
		public Size?  orgSize { get; set; }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			orgLocation = orgLocation ?? Location;
			orgSize     = orgSize     ?? Size;
		}
	}
}
