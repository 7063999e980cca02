namespace FlowerOfLifeGenerator.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// A strongly-typed resource class for looking up the toolbar images in Resources.resx.
	/// </summary>
	internal static class Resources
	{
		private static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
					resourceManager = new ResourceManager("FlowerOfLifeGenerator.Properties.Resources", typeof(Resources).Assembly);

				return resourceManager;
			}
		}

		internal static Bitmap Save => (Bitmap)ResourceManager.GetObject("Save");

		internal static Bitmap Folder => (Bitmap)ResourceManager.GetObject("Folder");

		internal static Bitmap PointMap => (Bitmap)ResourceManager.GetObject("PointMap");

		internal static Bitmap Reset => (Bitmap)ResourceManager.GetObject("Reset");

		internal static Bitmap Document => (Bitmap)ResourceManager.GetObject("Document");
	}
}
