using System;
using System.Data;
using System.Windows.Forms;
using dal;
using norneto;

namespace MBINK
{
    static class Program
    {
        /// <summary>
        /// 目标管理：以 Config.xml 中保存的登录(同主程序：Auto，或 Save 且不要求每次登录)为当前用户，打开 Form1。
        /// 没有可取的保存登录时，同主程序先以登录窗登录。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string config = Application.StartupPath + "\\Config.xml";
            string key = "/configuration/appSettings/add[@key='{0}']";
            if (DbHeapPer.XmlHelper.Read(config, string.Format(key, "Auto"), "value") == "TRUE"
                || (DbHeapPer.XmlHelper.Read(config, string.Format(key, "Save"), "value") == "TRUE" && new BossDAL().GetName("denglu", "") != "1"))
            {
                jiajiemi jjm = new jiajiemi();
                string name = jjm.jiemi(DbHeapPer.XmlHelper.Read(config, string.Format(key, "User"), "value"));
                string pwd = jjm.jiemi(DbHeapPer.XmlHelper.Read(config, string.Format(key, "Pass"), "value"));
                foreach (DataRow row in new User().UserFill("bianhao,YongName,dengluPwd", "where bianhao<>'9999'").Rows)
                {
                    if (row["YongName"].ToString() == name && jjm.jiemi(row["dengluPwd"].ToString()) == pwd) DebugFoldClass.Userid = row["bianhao"].ToString();
                }
            }
            if (string.IsNullOrEmpty(DebugFoldClass.Userid))
            {
                qd.FrmLogin login = new qd.FrmLogin();
                if (login.ShowDialog() != DialogResult.OK) return;
                DebugFoldClass.Userid = login.Userid;
            }
            Application.Run(new Form1());
        }
    }
}
