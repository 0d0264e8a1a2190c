using System;
using System.Windows.Forms;

namespace pelveRen
{
    static class Program
    {
        /// <summary>
        /// 升级: FrmChuShiHua starts this program with the argument "升级" and exits; the upgrade steps
        /// then run on the database beside this program, one after another.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0 || args[0] != "升级") return;
            string path = Application.StartupPath + "\\JMST.JM";
            new Tab_DataZD_DataZDMX().DataZDMX(path);
            new Tab_DiaryType().DiaryType(path);
            new Tab_XMmanagement_Organization().create_XMmanagement_Organization(path);
            new Tab_View().View(path);
            new Tab_income().income(path);
            new Tab_shiyongzongshu_shiyong().shiyongzongshu_shiyong(path);
            new Tb_VIPxinxi().VIPxinxi(path);
        }
    }
}
