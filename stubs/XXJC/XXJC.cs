// Stand-in for XXJC.exe, the maker's tutorial program (新手教程) that the guide's 进入新手教程 starts
// beside the main program. The tutorial itself can't be had: this window only says so.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XXJC
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form f = new Form { Text = "新手教程", ClientSize = new Size(480, 120), StartPosition = FormStartPosition.CenterScreen };
            f.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("宋体", 10.5F),
                Text = "新手教程的替身：原教程程序 XXJC.exe 无法取得，此窗口仅代替它。" });
            Application.Run(f);
        }
    }
}
