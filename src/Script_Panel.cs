/*
 * A user control that only carries a settable Loaded flag.
 */
using System.Windows.Forms;

namespace DR5000
{
	public class Script_Panel 
		: UserControl
	{
		public bool Loaded { get; set; }
	}
}
