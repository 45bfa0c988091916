using System;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
	/// <summary>
	/// A spot of the module's picture: highlighted, slanted by Skew, while the mouse is over it;
	/// a click shows its ClickForm.
	/// </summary>
	public class HoverLabel 
		: Label
	{
		bool hover;

		// The designer's values, kept for scaling the window
		public Point? orgLocation { get; set; }
		public Size?  orgSize { get; set; }
		public int?   orgSkew { get; set; }

		public Form ClickForm { get; set; }

		public int Skew { get; set; }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			orgLocation = orgLocation ?? Location;
			orgSize     = orgSize     ?? Size;
			orgSkew     = orgSkew     ?? Skew;
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);

			if (ClickForm != null)
			{
				ClickForm.Show();
				ClickForm.Activate();
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			hover = true;
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hover = false;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (hover)
			{
				int right = Math.Max(Skew, 0);
				int left  = Math.Max(-Skew, 0);

				using (var brush = new SolidBrush(Color.FromArgb(80, Color.White)))
					e.Graphics.FillPolygon(brush, new Point[] { new Point(right, 0), new Point(Width - left, 0), new Point(Width - right, Height), new Point(left, Height) });
			}

			base.OnPaint(e);
		}
	}
}
