using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dal;
using norneto;
using Xunit;

namespace Norneto.Tests
{
    public class NornetoTests
    {
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "norneto" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// DbAccess reads Config.xml beside the program (here the test host); its |DataDirectory| (JMST.JM, and the
        /// server stand-in's JMServer.JM) is a fresh folder for each test.
        /// </summary>
        public NornetoTests()
        {
            string cfg = Path.Combine(Application.StartupPath, "Config.xml");
            if (!File.Exists(cfg))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), cfg);
            string dir = Path.Combine(Dir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMST.template"), Path.Combine(dir, "JMST.JM"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        [Fact]
        public void RegisteredNameExistsOnServerAndIsCopiedToVIPxinxi()
        {
            Service s = new Service();
            Assert.False(s.Exists("zhang"));
            string alter = "";
            Assert.Equal(1, s.Register("zhang", "pw", "gj", "wt", "da", "张三", "男", "IT", "北京", "3000", "e@x.cn", "13800000000", "01", ref alter));
            Assert.True(s.Exists("zhang"));
            Assert.False(s.Exists("li"));
            Assert.Equal("zhang", new VIPxinxi().selectstr("vipname", ""));
            Assert.NotEqual("", alter);
        }

        [Fact]
        public void MembershipStaysExpiredWithoutPayment()
        {
            Assert.True(CheckQX.GetGuoQi("日记加密"));
            // A recharge date with the shipped (undecodable) day counter still gives no membership.
            new VIPxinxi().update("update VIPxinxi set shoucichongzhidate='2024-01-01',daoqidate='2999-01-01'");
            Assert.True(CheckQX.GetGuoQi("日记加密"));
        }

        private class Page : UserControl
        {
            private string riqi;

            [QueryDT("RiQi")]
            public string RiQi
            {
                get { return riqi; }
                set { riqi = value; DataQuery.UpdateDataQ(this.Name, "RiQi", value, Dir); }
            }
        }

        [Fact]
        public void DataQueryKeepsTaggedPropertyPerControl()
        {
            Directory.CreateDirectory(Dir);
            new Page { Name = "UCWJ" }.RiQi = "本周";
            new Page { Name = "DiaryLV" }.RiQi = "本月";
            Page p = new Page { Name = "UCWJ" };
            DataQuery.GetDataQ(p, Dir);
            Assert.Equal("本周", p.RiQi);
        }
    
        [Fact]
        public void PrintPreviewOfNarrowColumnFinishes()
        {
            bool printed = false, first = false;
            string checks = null;
            Thread t = new Thread(() =>
            {
                DataGridView g = new DataGridView { AllowUserToAddRows = false };
                g.Columns.Add("name", "好友姓名");
                g.Columns[0].Width = 20;
                g.Rows.Add("张三丰");
                PrintView pv = new PrintView();
                pv.GetPrintDocument().EndPrint += delegate { printed = true; };
                // Answers the page setup, then closes the preview once its pages are made.
                System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 500 };
                tm.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal) { f.DialogResult = DialogResult.OK; break; }
                };
                tm.Start();
                pv.HeadSet(g, "好友表");
                first = printed;
                printed = false;
                // The same view then prints another grid: a column wider than the page, and check
                // boxes ticked, cleared and empty (the new row).
                DataGridView g2 = new DataGridView();
                g2.Columns.Add("memo", "备注");
                g2.Columns[0].Width = 3000;
                g2.Columns.Add(new DataGridViewCheckBoxColumn { Name = "ok", HeaderText = "在用" });
                g2.Rows.Add("甲", true);
                g2.Rows.Add("乙", false);
                pv.HeadSet(g2, "备注表");
                DataGridView shown = ((DataGridView[])typeof(PrintView).GetField("_dgv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pv))[0];
                checks = string.Join(",", shown.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ok"].Value));
                tm.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(30000), "print preview hangs");
            Assert.True(first);
            Assert.True(printed);
            Assert.Equal("是,否,否", checks);
        }
    }
}
