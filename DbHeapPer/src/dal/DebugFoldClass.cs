using System;
using System.Drawing;
using System.Windows.Forms;
using DbHeapPer;

namespace dal
{
    /// <summary>
    /// 程序运行时的公共设置：数据文件夹、网站地址、当前用户、邮箱管理用户与皮肤。
    /// </summary>
    public static class DebugFoldClass
    {
        static DebugFoldClass()
        {
            Userid = "";
            Yxuserid = "";
            string skin = Application.StartupPath + "\\Skin.xml";
            Dqskin = XmlHelper.Read(skin, "/skin/add[@key='MainSkin']", "value");
            int a, r, g, b;
            if (int.TryParse(XmlHelper.Read(skin, "/skin/add[@key='FormColorA']", "value"), out a)
                && int.TryParse(XmlHelper.Read(skin, "/skin/add[@key='FormColorR']", "value"), out r)
                && int.TryParse(XmlHelper.Read(skin, "/skin/add[@key='FormColorG']", "value"), out g)
                && int.TryParse(XmlHelper.Read(skin, "/skin/add[@key='FormColorB']", "value"), out b))
            {
                Colorskin = Color.FromArgb(a, r, g, b);
            }
            else
            {
                Colorskin = Color.FromArgb(51, 161, 224);
            }
        }

        /// <summary>数据文件夹(JMST.JM、Diary、Mbglfujian、Sound 所在)，即程序所在文件夹</summary>
        public static string Debugfole
        {
            get { return Application.StartupPath; }
        }

        /// <summary>网站地址：Config.xml 的 appSettings 键 Url</summary>
        public static string Url
        {
            get { return XmlHelper.Read(Application.StartupPath + "\\Config.xml", "/configuration/appSettings/add[@key='Url']", "value"); }
        }

        /// <summary>当前登录用户的编号(Users.bianhao)</summary>
        public static string Userid { get; set; }

        /// <summary>邮箱设置中登录的用户编号</summary>
        public static string Yxuserid { get; set; }

        /// <summary>当前皮肤名称</summary>
        public static string Dqskin { get; set; }

        /// <summary>当前皮肤颜色</summary>
        public static Color Colorskin { get; set; }
    }
}
