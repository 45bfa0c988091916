/*
 * The LNET dialog: the shared settings dialog, captioned "LNET".
 */
namespace DR5000
{
	public class LNET_Props 
		: PropertyForm
	{
		public LNET_Props()
		{
			this.Text = "LNET";
		}
	}
}
