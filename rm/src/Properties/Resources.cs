namespace rm.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 人脉页的图片资源(Resources.resx)：检索栏的"全部"图片和"新活动记录"按钮图标。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("rm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap 全部 { get { return (Bitmap)ResourceManager.GetObject("全部"); } }
        internal static Bitmap xhdjl_huise { get { return (Bitmap)ResourceManager.GetObject("xhdjl_huise"); } }
    }
}
