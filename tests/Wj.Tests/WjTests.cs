using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;
using Tests.Shared;
using wj;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wj.Tests
{
    /// <summary>The 微记 page as the main window holds it: a UCWJ on a shown form, over a fresh JMST.JM.</summary>
    public class WjTests : IDisposable
    {
        private readonly Form host = new Form();
        private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");
        private static readonly DateTime Old = DateTime.Now.AddDays(-400).Date;

        public WjTests()
        {
            TestSupport.FreshDb();
            // The page reads xq\123.jpg and keeps DataQuery.xml beside the program (here the test host).
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "xq"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xq", "123.jpg"), Path.Combine(Application.StartupPath, "xq", "123.jpg"), true);
            File.Delete(Path.Combine(Application.StartupPath, "DataQuery.xml"));
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private UCWJ Page(Form form)
        {
            UCWJ uc = new UCWJ();
            form.Controls.Add(uc);
            form.Show();
            return uc;
        }

        private static void Add(string id, string date, string mood, string text)
        {
            new WeiJi().WeiJiADD("insert into WeiJi(WeiJiID,WeiJiDate,WeiJiType,XinQing,WeiJiContent) values('" + id + "','" + date + "','','" + mood + "','" + text + "')");
        }

        private static DataTable Shown(UCWJ uc)
        {
            return TestSupport.Get<JMUCPicturePanel>(uc, "jm_ucpb_xianshi").JMDt;
        }

        private static void Click(UCWJ uc, string handler, params object[] args)
        {
            TestSupport.Call(uc, handler, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        [Fact]
        public void WriteEditAndDeleteAnEntry()
        {
            UCWJ uc = Page(host);
            TestSupport.Get<JMTextBox>(uc, "jm_txt_Content").Text = "今天去爬山";
            Click(uc, "jm_pl_BQ_Click");
            Click(uc, "jm_dgv_xinqing_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            Click(uc, "jm_btn_Save_Click");
            DataRow row = new WeiJi().WeiJiFill("*", "").Rows[0];
            Assert.Equal(new object[] { Today, "02", "今天去爬山" }, new[] { row["WeiJiDate"], row["XinQing"], row["WeiJiContent"] });
            Assert.Equal("当前记录：1篇", TestSupport.Get<Label>(uc, "jm_lb_BiShu").Text);
            string id = row["WeiJiID"].ToString();

            Click(uc, "jm_ucpb_xianshi_AfterSelect", id, "", 10, 10, "Left");
            FrmWJUpdate edit = (FrmWJUpdate)Control.FromHandle(Win32_API.FindWindow(null, "微记维护(" + id + ")"));
            TestSupport.Get<TextBox>(edit, "jm_txt_Content").Text = "改去看书";
            TestSupport.Call(edit, "jm_btn_Save_Click", null, EventArgs.Empty);
            row = new WeiJi().WeiJiFill("*", "").Rows[0];
            Assert.Equal(new object[] { "02", "改去看书" }, new[] { row["XinQing"], row["WeiJiContent"] });
            Assert.Equal("改去看书", Shown(uc).Rows[0]["WeiJiContent"]);

            Click(uc, "jm_ucpb_xianshi_AfterSelect", id, "", 10, 10, "Right");
            FrmWJContextMenuStrip menu = null;
            foreach (Form f in Application.OpenForms) menu = f as FrmWJContextMenuStrip ?? menu;
            TestSupport.Answer(DialogResult.Yes, () => TestSupport.Get<ToolStrip>(menu, "toolStrip1").Items["jm_tsbtn_Delete"].PerformClick());
            Assert.Equal(0, new WeiJi().WeiJiFill("*", "").Rows.Count);
            Assert.Equal("当前记录：0篇", TestSupport.Get<Label>(uc, "jm_lb_BiShu").Text);
        }

        [Fact]
        public void EachFilterShowsItsEntries()
        {
            Add(DateTime.Now.ToString("yyyyMMdd") + "001", Today, "01", "今天去爬山");
            Add(Old.ToString("yyyyMMdd") + "001", Old.ToString("yyyy-MM-dd"), "02", "那天在看书");
            UCWJ uc = Page(host);
            foreach (string b in new[] { "jm_tsbtn_Day", "jm_tsbtn_Zhou", "jm_tsbtn_Yue", "jm_tsbtn_Nian", "jm_tsbtn_Quan" })
            {
                Click(uc, "jm_tsbtn_Day_Click", TestSupport.Get<ToolStripButton>(uc, b), EventArgs.Empty);
                Assert.Equal(b == "jm_tsbtn_Quan" ? 2 : 1, Shown(uc).Rows.Count);
                Assert.Equal("今天去爬山", Shown(uc).Rows[0]["WeiJiContent"]);
            }

            TestSupport.Get<JMTextBox>(uc, "jm_txt_Select").Text = "看书";
            Click(uc, "label4_Click");
            Assert.Equal("那天在看书", Shown(uc).Rows[0]["WeiJiContent"]);
            Assert.Equal(1, Shown(uc).Rows.Count);
            TestSupport.Get<JMTextBox>(uc, "jm_txt_Select").Text = "游泳";
            Assert.Contains("0个相关记录", TestSupport.Answer(DialogResult.OK, () => Click(uc, "label4_Click")));

            Click(uc, "label10_Click");
            Click(uc, "label5_Click");
            Click(uc, "jm_dgv_xinqing_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("那天在看书", Shown(uc).Rows[0]["WeiJiContent"]);
            Assert.Equal(1, Shown(uc).Rows.Count);

            Click(uc, "label10_Click");
            Click(uc, "jm_mc_Date_DateSelected", null, new DateRangeEventArgs(Old, Old));
            Assert.Equal("那天在看书", Shown(uc).Rows[0]["WeiJiContent"]);
            Assert.Equal(1, Shown(uc).Rows.Count);

            Click(uc, "label10_Click");
            Click(uc, "ContextMenu_MenueClike", ClikeType.Search, "爬山");
            Assert.Equal("今天去爬山", Shown(uc).Rows[0]["WeiJiContent"]);
            Assert.Equal(1, Shown(uc).Rows.Count);
        }

        [Fact]
        public void ModeAndDateFilterComeBackOnTheNextOpen()
        {
            Add(DateTime.Now.ToString("yyyyMMdd") + "001", Today, "01", "今天去爬山");
            Add(Old.ToString("yyyyMMdd") + "001", Old.ToString("yyyy-MM-dd"), "02", "那天在看书");
            UCWJ uc = Page(host);
            Click(uc, "jm_rb_JJ_Click");
            Click(uc, "jm_tsbtn_Day_Click", TestSupport.Get<ToolStripButton>(uc, "jm_tsbtn_Day"), EventArgs.Empty);
            Assert.Equal(9, TestSupport.Get<JMUCPicturePanel>(uc, "jm_ucpb_xianshi").JMRows);

            using (Form again = new Form())
            {
                UCWJ next = Page(again);
                Assert.Equal(9, TestSupport.Get<JMUCPicturePanel>(next, "jm_ucpb_xianshi").JMRows);
                Assert.True(TestSupport.Get<JMRadioButton>(next, "jm_rb_JJ").Checked);
                Assert.Equal(1, Shown(next).Rows.Count);
            }
        }
    }
}
