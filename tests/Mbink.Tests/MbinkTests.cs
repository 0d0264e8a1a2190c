using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dal;
using Mono.Data.Sqlite;
using Tests.Shared;
using Xunit;

namespace Mbink.Tests
{
    /// <summary>MBINK's window: the left panel's entries filter the goal list through Form1's handlers.</summary>
    public class MbinkTests
    {
        /// <summary>Clicks the left-panel entry with that text, as the user does.</summary>
        static void Click(Control lmb, string text)
        {
            Control lb = lmb.Controls.Cast<Control>().Single(c => c.Text == text && c.Name != "");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lb, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void LeftPanelFiltersNarrowTheGoalList()
        {
            using (var con = new SqliteConnection("Data Source=" + Path.Combine(TestSupport.FreshDb(), "JMST.JM")))
            {
                con.Open();
                new SqliteCommand("insert into Target(TargetID,biaoti,mblx,zhuangtai) values('01','周报','000411','0'),('02','年终总结','000411','1'),('03','读书','000412','1')", con).ExecuteNonQuery();
            }
            using (var form = new MBINK.Form1())
            {
                form.Show();
                var lmb = TestSupport.Get<Control>(form, "lmb");
                var grid = TestSupport.Get<DataGridView>(TestSupport.Get<Control>(form, "tarLV"), "jm_dgv_Target");
                Func<string> names = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["biaoti"].Value).OrderBy(x => x));
                Assert.Equal("周报,年终总结,读书", names());

                Click(lmb, "工作");
                Assert.Equal("周报,年终总结", names());
                Assert.Equal(DebugFoldClass.Colorskin, lmb.Controls["DataZDMX.Name='工作'"].BackColor);
                Click(lmb, "已完成");
                Assert.Equal("年终总结", names());
                Assert.Equal("已完成", grid.Rows[0].Cells["zt"].Value);

                // A second click on the same entry clears its filter; the other one stays.
                Click(lmb, "工作");
                Assert.Equal("年终总结,读书", names());
                Assert.NotEqual(DebugFoldClass.Colorskin, lmb.Controls["DataZDMX.Name='工作'"].BackColor);
                Click(lmb, "已完成");
                Assert.Equal("周报,年终总结,读书", names());
            }
        }
    }
}
