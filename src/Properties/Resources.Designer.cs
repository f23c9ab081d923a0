namespace QuranSearch.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("QuranSearch.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap buttonback12
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonback12"); }
        }

        internal static global::System.Drawing.Bitmap buttonback9
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonback9"); }
        }

        internal static global::System.Drawing.Bitmap headset3
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("headset3"); }
        }
    }
}
