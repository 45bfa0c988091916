/*
 * The sensors dialog: the shared settings dialog, captioned "Sensors", unchanged otherwise.
 */
namespace DR5000
{
	public class Sensor_Props 
		: PropertyForm
	{
		public Sensor_Props()
		{
			this.Text = "Sensors";
		}
	}
}
