using System;
using System.Windows.Forms;
using dal;
using IncomeExpenseCategories;
using JMControls;
using lc;
using Tests.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lc.Tests
{
    public class AccountTests
    {
        static void Zh(string id, string name, string type, string zhlx, object edu, decimal qichu, string zt = "在用")
        {
            new TableDAL().Exec("insert into account(accountID,accountname,accounttype,zhlx,edu,qichu,zhsyzt) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                id, name, type, zhlx, edu ?? DBNull.Value, qichu, zt);
        }

        static void Szmx(string id, string account, decimal shouru, decimal zhichu)
        {
            new TableDAL().Exec("insert into income(ID,incomedate,typeID,incomemoney,expensemoney,account) values(@p0,'2024-01-01','101',@p1,@p2,@p3)", id, shouru, zhichu, account);
        }

        [Fact]
        public void EachTabListsItsAccountsWithBalances()
        {
            TestSupport.FreshDb();
            Zh("0001", "钱包", "000014", "", null, 100);
            Zh("0002", "工行定期", "000015", "银行卡定期", null, 5000);
            Zh("0003", "工行活期", "000015", "银行卡活期", null, 0);
            Zh("0004", "农行定期存折", "000015", "定期存折", null, 0);
            Zh("0005", "农行活期存折", "000015", "活期存折", null, 0, "停用");
            Zh("0006", "招行信用卡", "000016", "", 5000m, 0);
            Zh("0007", "基金", "000999", "", null, 0);
            new DataZDMX().insertsjzd("000999", "0006", "基金账户");
            Szmx("1", "0001", 50, 20);
            Szmx("2", "0006", 0, 1200);
            using (Form host = new Form())
            {
                AccountLV lv = new AccountLV();
                host.Controls.Add(lv);
                host.Show();
                TabControl tc = TestSupport.Get<JMTabControl>(lv, "jm_tc_Account");
                // Not a member: no custom-type tab for 基金账户.
                Assert.Equal(7, tc.TabPages.Count);
                DataGridView all = TestSupport.Get<JMDataGridView>(lv, "jm_dgv_Account");
                Assert.Equal(7, all.Rows.Count);
                Assert.Equal("现金账户", all.Rows[0].Cells["typename"].Value);
                Assert.Equal(130m, all.Rows[0].Cells["yue"].Value);

                string[] grids = { "jm_dgv_XianJin", "jm_dgv_BankDingQi", "jm_dgv_BankHuoQi", "jm_dgv_CunZeDingQi", "jm_dgv_CunZeHuoQi", "jm_dgv_CreditCard" };
                string[] names = { "钱包", "工行定期", "工行活期", "农行定期存折", "农行活期存折", "招行信用卡" };
                for (int i = 1; i <= 6; i++)
                {
                    tc.SelectedIndex = i;
                    TestSupport.Call(lv, "jm_tc_Account_Click", tc, EventArgs.Empty);
                    DataGridView g = TestSupport.Get<JMDataGridView>(lv, grids[i - 1]);
                    Assert.Equal(1, g.Rows.Count);
                    Assert.Equal(names[i - 1], g.Rows[0].Cells["accountname"].Value);
                }
                DataGridView card = TestSupport.Get<JMDataGridView>(lv, "jm_dgv_CreditCard");
                Assert.Equal(-1200m, card.Rows[0].Cells["yue"].Value);
                Assert.Equal(3800m, card.Rows[0].Cells["keyong"].Value);

                // A custom-type tab (Tag = type key) lists the accounts of that type.
                TabPage tp = new TabPage { Name = "基金账户", Tag = "000999" };
                TestSupport.Call(lv, "YeQian", tp, "基金账户", new[] { "accountname", "账户名称", "yue", "余额" });
                tc.TabPages.Add(tp);
                tc.SelectedIndex = 7;
                TestSupport.Call(lv, "jm_tc_Account_Click", tc, EventArgs.Empty);
                Assert.Equal("基金", ((DataGridView)tp.Controls[0]).Rows[0].Cells["accountname"].Value);
            }
        }

        [Fact]
        public void GuideAccountFormAddsAccountAndKeepsUsedOnes()
        {
            TestSupport.FreshDb();
            using (FrmAccount f = new FrmAccount())
            {
                f.Show();
                TestSupport.Get<JMTextBox>(f, "jm_txt_name").Text = "建行卡";
                ComboBox type = TestSupport.Get<ComboBox>(f, "jm_cmb_type");
                type.SelectedValue = "000015";
                TestSupport.Get<ComboBox>(f, "jm_cmb_zhlx").Text = "银行卡活期";
                TestSupport.Get<JMTextBox>(f, "jm_txt_qichu").Text = "300";
                TestSupport.Answer(DialogResult.OK, () => TestSupport.Call(f, "jm_btn_save_Click", null, EventArgs.Empty));
                Assert.Equal("300", new TableDAL().Fill("select qichu from account where accountname='建行卡' and zhlx='银行卡活期'").Rows[0][0].ToString());

                TestSupport.Call(f, "jm_btn_add_Click", null, EventArgs.Empty);
                TestSupport.Get<JMTextBox>(f, "jm_txt_name").Text = "建行卡";
                type.SelectedValue = "000014";
                Assert.Contains("不能重复", TestSupport.Answer(DialogResult.OK, () => TestSupport.Call(f, "jm_btn_save_Click", null, EventArgs.Empty)));

                Szmx("1", "0001", 10, 0);
                DataGridView g = TestSupport.Get<JMDataGridView>(f, "jm_dgv_Account");
                TestSupport.Call(f, "jm_dgv_Account_CellClick", g, new DataGridViewCellEventArgs(1, 0));
                Assert.Contains("不可删除", TestSupport.Answer(DialogResult.Yes, () => TestSupport.Call(f, "jm_btn_delete_Click", null, EventArgs.Empty)));
                new TableDAL().Exec("delete from income");
                TestSupport.Answer(DialogResult.Yes, () => TestSupport.Call(f, "jm_btn_delete_Click", null, EventArgs.Empty));
                Assert.Equal(0, g.Rows.Count);
            }
        }

        [Fact]
        public void CustomAccountTypesAreReadOnlyWithoutMembership()
        {
            TestSupport.FreshDb();
            using (Timer t = new Timer { Interval = 100 })
            using (FrmZDYAccount f = new FrmZDYAccount())
            {
                bool tishi = false;
                t.Tick += (s, e) =>
                {
                    foreach (Form o in Application.OpenForms)
                        if (o is norneto.Frm_viptishi) { tishi = true; o.Close(); break; }
                };
                t.Start();
                f.Show();
                Assert.True(tishi);
                Assert.False(TestSupport.Get<Button>(f, "jm_btn_add").Enabled);
            }
        }
    }

    public class CategoryTests
    {
        static TreeNode Node(TreeNodeCollection nodes, string tag)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag.ToString() == tag) return n;
                TreeNode c = Node(n.Nodes, tag);
                if (c != null) return c;
            }
            return null;
        }

        static string Visi(string id)
        {
            return new shouzhitype().SZName("visi", "where typeID='" + id + "'");
        }

        CategoryMaintenanceForm f;
        TreeView tv;

        string Do(string handler, params object[] args)
        {
            return TestSupport.Answer(DialogResult.Yes, () => TestSupport.Call(f, handler, args));
        }

        void Select(string tag)
        {
            tv.SelectedNode = Node(tv.Nodes, tag);
        }

        void Save(string name)
        {
            TestSupport.Get<JMTextBox>(f, "jm_txt_name").Text = name;
            Do("jm_tsbtn_save_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void AddSiblingAndChildAndRenameFollowTheLevelRules()
        {
            TestSupport.FreshDb();
            using (f = new CategoryMaintenanceForm())
            {
                f.Show();
                tv = TestSupport.Get<TreeView>(f, "jm_tv_szlb");
                shouzhitype sz = new shouzhitype();

                Select("1");
                Assert.Contains("不可增加一级节点", Do("Addtjzj", "tj"));
                Select("101");
                Do("Addtjzj", "tj");
                Save("奖金");
                Select("101");
                Do("Addtjzj", "zj");
                Save("基本工资");
                Assert.Equal("奖金", sz.SZName("typeName", "where typeID='102'"));
                Assert.Equal("基本工资", Node(tv.Nodes, "10101").Text);
                Select("10101");
                Assert.Contains("最大支持三级节点", Do("Addtjzj", "zj"));

                // 取消 clears the ID box; 修改 then 保存 still renames the selected node.
                Select("102");
                Do("jm_tsbtn_esc_Click", null, EventArgs.Empty);
                Do("jm_tsbtn_Update_Click", null, EventArgs.Empty);
                Save("年终奖");
                Assert.Equal("年终奖", sz.SZName("typeName", "where typeID='102'"));
                Assert.Equal("6", sz.SZName("count(*)", ""));

                Do("jm_tsbtn_Update_Click", null, EventArgs.Empty);
                TestSupport.Get<JMTextBox>(f, "jm_txt_name").Text = "工资收入";
                Assert.Contains("不能重复", Do("jm_tsbtn_save_Click", null, EventArgs.Empty));
                TestSupport.Get<JMTextBox>(f, "jm_txt_name").Text = "转账";
                Assert.Contains("系统占用", Do("jm_tsbtn_save_Click", null, EventArgs.Empty));
            }
        }

        [Fact]
        public void HideAndDeleteRespectUseAndChildren()
        {
            TestSupport.FreshDb();
            shouzhitype sz = new shouzhitype();
            sz.insertsz("10101", "基本工资");
            sz.insertsz("10102", "加班费");
            new TableDAL().Exec("insert into income(ID,typeID,incomemoney) values('1','10101',10),('2','201',10)");
            using (f = new CategoryMaintenanceForm())
            {
                f.Show();
                tv = TestSupport.Get<TreeView>(f, "jm_tv_szlb");
                Node(tv.Nodes, "1").Expand();
                ToolStripButton hide = new ToolStripButton { Name = "jm_tsbtn_visi", Text = "隐藏" };
                ToolStripButton show = new ToolStripButton { Name = "jm_tsbtn_visi", Text = "显示" };

                Select("10101");
                Assert.Contains("已占用不可删除", Do("jm_tsbtn_Delete_Click", null, EventArgs.Empty));
                Assert.Contains("已占用不可隐藏", Do("rk_sztp_MenueClike", hide));
                Select("201");
                Assert.Contains("已占用不可增加子级", Do("Addtjzj", "zj"));

                // The parent is hidden with its last shown child, and shown again with any child.
                Select("10102");
                Do("rk_sztp_MenueClike", hide);
                Assert.Equal("1", Visi("10102"));
                Assert.Equal("0", Visi("101"));
                new TableDAL().Exec("delete from income");
                Select("10101");
                Do("rk_sztp_MenueClike", hide);
                Assert.Equal("1", Visi("101"));
                Do("rk_sztp_MenueClike", show);
                Assert.Equal("0", Visi("10101"));
                Assert.Equal("0", Visi("101"));

                Select("101");
                Assert.Contains("非末级节点不能删除", Do("jm_tsbtn_Delete_Click", null, EventArgs.Empty));
                Select("10102");
                Do("jm_tsbtn_Delete_Click", null, EventArgs.Empty);
                Assert.Equal("0", sz.SZName("count(*)", "where typeID='10102'"));
                Assert.Null(Node(tv.Nodes, "10102"));
            }
        }
    }
}
