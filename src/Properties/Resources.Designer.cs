namespace CountStock.Properties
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
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("CountStock.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap CountStock
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CountStock"); }
        }

        internal static System.Drawing.Bitmap dbserveroffline
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dbserveroffline"); }
        }

        internal static System.Drawing.Bitmap dbserveronline
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dbserveronline"); }
        }
    }
}
