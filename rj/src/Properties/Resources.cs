namespace rj.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 日记页的图片资源(Resources.resx)：日期页签(今日…全部，A 为选中样式)、类型页签(工作、私人)和分隔线背景。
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
                    resourceMan = new ResourceManager("rj.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static Bitmap Get(string name)
        {
            return (Bitmap) ResourceManager.GetObject(name);
        }

        internal static Bitmap 今日 { get { return Get("今日"); } }
        internal static Bitmap 今日A { get { return Get("今日A"); } }
        internal static Bitmap 本周 { get { return Get("本周"); } }
        internal static Bitmap 本周A { get { return Get("本周A"); } }
        internal static Bitmap 本月 { get { return Get("本月"); } }
        internal static Bitmap 本月A { get { return Get("本月A"); } }
        internal static Bitmap 本年 { get { return Get("本年"); } }
        internal static Bitmap 本年A { get { return Get("本年A"); } }
        internal static Bitmap 全部 { get { return Get("全部"); } }
        internal static Bitmap 全部A { get { return Get("全部A"); } }
        internal static Bitmap 工作 { get { return Get("工作"); } }
        internal static Bitmap 工作A { get { return Get("工作A"); } }
        internal static Bitmap 私人 { get { return Get("私人"); } }
        internal static Bitmap 私人A { get { return Get("私人A"); } }
        internal static Bitmap 日记分线 { get { return Get("日记分线"); } }
    }
}
