using System;
using System.Data;
using System.Windows.Forms;
using dal;
using DbHeapPer;
using norneto;

namespace qd
{
    static class Program
    {
        /// <summary>
        /// 启动: first start (no user registered besides the system user 9999) runs the registration
        /// wizard and the guide; every start then logs in and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (FirstStart())
            {
                using (FrmChuShiHua f = new FrmChuShiHua()) if (f.ShowDialog() != DialogResult.OK) return;
                using (FrmJmGuide f = new FrmJmGuide()) f.ShowDialog();
            }
            if (!FrmLogin.Login()) return;
            Application.Run(new FrmMain());
        }

        internal static bool FirstStart()
        {
            return new User().GetName("count(*)", "where bianhao<>'9999'") == "0";
        }

        internal static string Config(string key)
        {
            return XmlHelper.Read(Application.StartupPath + "//Config.xml", "/configuration/appSettings/add[@key='" + key + "']", "value");
        }

        /// <summary>
        /// The login kept in Config.xml (Save, or Auto once the login password is dropped) is taken
        /// without asking unless Boss.denglu='1' asks for the password; null when none fits.
        /// </summary>
        internal static string StoredLogin()
        {
            bool auto = Config("Auto") == "TRUE";
            if (!auto && (Config("Save") != "TRUE" || new BossDAL().GetName("denglu", "") == "1")) return null;
            jiajiemi jjm = new jiajiemi();
            return CheckLogin(jjm.jiemi(Config("User")), jjm.jiemi(Config("Pass")));
        }

        /// <summary>The user's bianhao when the name and password fit a Users row, else null.</summary>
        internal static string CheckLogin(string name, string pwd)
        {
            DataTable dt = new User().UserFill("bianhao,YongName,dengluPwd", "where bianhao<>'9999'");
            foreach (DataRow row in dt.Rows)
            {
                if (row["YongName"].ToString() == name && new jiajiemi().jiemi(row["dengluPwd"].ToString()) == pwd) return row["bianhao"].ToString();
            }
            return null;
        }
    }
}
