using System;
using System.Windows.Forms;

namespace RCINK
{
    static class Program
    {
        /// <summary>
        /// 日程任务：以 Config.xml 中保存的登录(同主程序：Auto，或 Save 且不要求每次登录)为当前用户，打开 Form1。
        /// 没有可取的保存登录时，同主程序先以登录窗登录。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!qd.FrmLogin.Login()) return;
            Application.Run(new Form1());
        }
    }
}
