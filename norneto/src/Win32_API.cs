using System;
using System.Windows.Forms;

namespace norneto
{
    /// <summary>
    /// 按标题查找本程序的窗口并提到前面(本程序自己打开的窗口)
    /// </summary>
    public static class Win32_API
    {
        public static IntPtr FindWindow(string className, string windowName)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Text == windowName && f.Visible)
                    return f.Handle;
            }
            return IntPtr.Zero;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form f = Control.FromHandle(hWnd) as Form;
            if (f == null)
                return false;
            if (f.WindowState == FormWindowState.Minimized)
                f.WindowState = FormWindowState.Normal;
            f.Activate();
            return true;
        }
    }
}
