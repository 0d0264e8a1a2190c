namespace qd.Properties
{
    using System.Drawing;

    /// <summary>
    /// The images of the start-up forms (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("qd.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap 失败 { get { return (Bitmap)ResourceManager.GetObject("失败"); } }
        internal static Bitmap 成功 { get { return (Bitmap)ResourceManager.GetObject("成功"); } }
        internal static Bitmap TANHAO01 { get { return (Bitmap)ResourceManager.GetObject("TANHAO01"); } }
        internal static Bitmap TANHAO011 { get { return (Bitmap)ResourceManager.GetObject("TANHAO011"); } }
        internal static Bitmap ping_1 { get { return (Bitmap)ResourceManager.GetObject("ping_1"); } }
    }
}
