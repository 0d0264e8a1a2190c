namespace wj.Properties
{
    using System.Drawing;

    /// <summary>
    /// 微记页的图片(Resources.resx)：表情的默认图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("wj.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap 高兴 { get { return (Bitmap)ResourceManager.GetObject("高兴"); } }
    }
}
