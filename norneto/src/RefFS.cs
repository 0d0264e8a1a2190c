using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace norneto
{
    /// <summary>
    /// 按名称打开程序文件夹下某个 dll 中的窗体
    /// </summary>
    public class RefFS
    {
        public void showForm(string dll, string className, object[] args)
        {
            Assembly asm = Assembly.LoadFrom(Path.Combine(Application.StartupPath, dll));
            using (Form f = (Form)Activator.CreateInstance(asm.GetType(className, true), args)) f.ShowDialog();
        }
    }
}
