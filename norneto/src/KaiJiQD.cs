using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

namespace norneto
{
    /// <summary>
    /// 开机启动与默认浏览器
    /// </summary>
    public static class KaiJiQD
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// 开机启动：true 在当前用户的 Run 键写入本程序，false 删除
        /// </summary>
        public static void QD(bool qidong)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (qidong)
                    key.SetValue(Application.ProductName, Application.ExecutablePath);
                else if (key.GetValue(Application.ProductName) != null)
                    key.DeleteValue(Application.ProductName);
            }
        }

        /// <summary>
        /// 用默认浏览器打开网址（Unix 上交给 xdg-open：Mono 的 Process.Start(url) 打不开网址）
        /// </summary>
        public static void DefaultIE(string url)
        {
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            else
                Process.Start(url);
        }
    }
}
