namespace MelveVio.Properties
{
    /// <summary>
    /// The images of the palette set and of its buttons, from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("MelveVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon Annot
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("Annot"); }
        }

        internal static System.Drawing.Bitmap OnScreen
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OnScreen"); }
        }

        internal static System.Drawing.Bitmap dimlinear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dimlinear"); }
        }

        internal static System.Drawing.Bitmap dimaligned
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dimaligned"); }
        }

        internal static System.Drawing.Bitmap dimangular
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dimangular"); }
        }

        internal static System.Drawing.Bitmap dimdiameter
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dimdiameter"); }
        }

        internal static System.Drawing.Bitmap dimradius
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dimradius"); }
        }
    }
}
