namespace AliZon.Properties
{
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("AliZon.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap Ball_search
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Ball_search"); }
        }

        internal static System.Drawing.Bitmap Cool_Text___AliZon_429033374706543
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Cool_Text___AliZon_429033374706543"); }
        }
    }
}
