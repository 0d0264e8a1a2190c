using System;
using System.Windows.Forms;

namespace JMSJUP
{
    static class Program
    {
        /// <summary>
        /// 数据升级: SJUP applies its updates to JMST.JM beside the program when it loads, then closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SJUP());
        }
    }
}
