namespace xtfw.Properties
{
    /// <summary>
    /// xtfw 的图片资源(Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("xtfw.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap shanchu
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shanchu"); }
        }

        internal static System.Drawing.Bitmap zengjia
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zengjia"); }
        }
    }
}
