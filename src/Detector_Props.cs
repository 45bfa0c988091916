namespace DR5000
{
	/// <summary>
	/// The dialog of a detector, with its title in the caption.
	/// </summary>
	public class Detector_Props 
		: PropertyForm
	{
		public Detector_Props(object detector, string title)
		{
			this.Text = title;
		}
	}
}
