namespace DR5000.DR5000_Properties
{
	/// <summary>
	/// The strongly typed resources of Resources.resx.
	/// </summary>
	internal class Resources
	{
		static System.Resources.ResourceManager resourceManager;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
					resourceManager = new System.Resources.ResourceManager("DR5000.DR5000_Properties.Resources", typeof(Resources).Assembly);

				return resourceManager;
			}
		}

		internal static string COULD_NOT_OPEN_COMM { get { return ResourceManager.GetString("COULD_NOT_OPEN_COMM"); } }
		internal static string RUNNING_IN_DEMO     { get { return ResourceManager.GetString("RUNNING_IN_DEMO"); } }
		internal static string DR5000_EXPORTED     { get { return ResourceManager.GetString("DR5000_EXPORTED"); } }
		internal static string DR5000_IMPORTED     { get { return ResourceManager.GetString("DR5000_IMPORTED"); } }

		internal static System.Drawing.Bitmap PowerButtonHot   { get { return (System.Drawing.Bitmap) ResourceManager.GetObject("PowerButtonHot"); } }
		internal static System.Drawing.Bitmap PowerButtonHover { get { return (System.Drawing.Bitmap) ResourceManager.GetObject("PowerButtonHover"); } }
		internal static System.Drawing.Bitmap import2          { get { return (System.Drawing.Bitmap) ResourceManager.GetObject("import2"); } }
		internal static System.Drawing.Bitmap export1          { get { return (System.Drawing.Bitmap) ResourceManager.GetObject("export1"); } }
	}
}
