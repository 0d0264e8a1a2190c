using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using dal;
using ggcx;
using JMControls;
using Tests.Shared;
using Xunit;

namespace Ggcx.Tests
{
    public class GgcxTests
    {
        [Fact]
        public void PhoneAddEditSearchDelete()
        {
            TestSupport.FreshDb();
            using (Frm_cydianhua f = new Frm_cydianhua())
            {
                f.Show();
                JMDataGridView grid = TestSupport.Get<JMDataGridView>(f, "jm_dgv");
                JMTextBox title = TestSupport.Get<JMTextBox>(f, "jm_txt_Phone"), number = TestSupport.Get<JMTextBox>(f, "jm_txt_del");
                int before = grid.Rows.Count;

                TestSupport.Call(f, "RightKey_cydh_MenueClike", "tlspmi_a", "", "");
                title.Text = "派出所"; number.Text = "110";
                TestSupport.Call(f, "jm_btn_s_Click", null, EventArgs.Empty);
                TestSupport.Call(f, "RightKey_cydh_MenueClike", "tlspmi_a", "", "");
                title.Text = "家政"; number.Text = "12345";
                TestSupport.Call(f, "jm_btn_s_Click", null, EventArgs.Empty);
                Assert.Equal(before + 2, new CommonPhone().selectdtcydh("").Rows.Count);

                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["CommonPhoneName"];
                TestSupport.Call(f, "jm_dgv_CellClick", grid, new DataGridViewCellEventArgs(1, grid.Rows.Count - 1));
                TestSupport.Call(f, "RightKey_cydh_MenueClike", "tlspmi_m", "", "");
                number.Text = "96345";
                TestSupport.Call(f, "jm_btn_s_Click", null, EventArgs.Empty);
                Assert.Equal("96345", new CommonPhone().selectdtcydh("where CommonPhoneName='家政'").Rows[0]["CommonPhone"]);

                TestSupport.Call(f, "RightKey_cydh_MenueClike", "jm_btn_select", "派出", "");
                Assert.Equal(1, grid.Rows.Count);
                TestSupport.Call(f, "RightKey_cydh_MenueClike", "jm_btn_select", "", "963");
                Assert.Equal("家政", grid.Rows[0].Cells["CommonPhoneName"].Value);

                grid.CurrentCell = grid.Rows[0].Cells["CommonPhoneName"];
                TestSupport.Answer(DialogResult.Yes, () => TestSupport.Call(f, "RightKey_cydh_MenueClike", "tlspmi_d", "", ""));
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(before + 1, new CommonPhone().selectdtcydh("").Rows.Count);
            }
        }

        [Fact]
        public void LectureSearchByDateAndTitle()
        {
            string xml = Path.Combine(Application.StartupPath, "JMlcjiangtang.xml");
            File.WriteAllText(xml, "<JMlcjiangtang><jiangtang title='基金定投' Url='http://localhost/1' Date='2012-05-08 10:00'/>"
                + "<jiangtang title='信用卡还款' Url='http://localhost/2' Date='2012-06-12 09:00'/><jiangtang title='基金赎回' Url='http://localhost/3' Date='2013-01-02'/></JMlcjiangtang>");
            using (Frm_LCJiangTang f = new Frm_LCJiangTang())
            {
                f.Show();
                DataGridView grid = TestSupport.Get<DataGridView>(f, "jm_dgv_lcjiangtang");
                Assert.Equal(3, grid.Rows.Count);
                TestSupport.Get<DateTimePicker>(f, "jm_dtTmPk_start").Value = new DateTime(2012, 1, 1);
                TestSupport.Get<DateTimePicker>(f, "jm_dtTmPk_stop").Value = new DateTime(2012, 12, 31);
                TestSupport.Get<TextBox>(f, "jm_txt_zhaiyao").Text = "基金";
                TestSupport.Call(f, "jm_btn_cz_Click", null, EventArgs.Empty);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("http://localhost/1", grid.Rows[0].Cells["wangzhi"].Value);
                // A double-click hands the lecture's page to the browser (xdg-open on Unix; here one that notes the URL).
                string bin = Path.Combine(Path.GetTempPath(), "xdg" + Guid.NewGuid().ToString("N")), opened = Path.Combine(bin, "opened");
                Directory.CreateDirectory(bin);
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
                Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
                TestSupport.Call(f, "jm_dgv_lcjiangtang_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                for (int i = 0; i < 50 && (!File.Exists(opened) || new FileInfo(opened).Length == 0); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("http://localhost/1", File.ReadAllText(opened).Trim());
            }
            File.Delete(xml);
        }
    }
}
