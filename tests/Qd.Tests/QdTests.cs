using System;
using System.IO;
using System.Windows.Forms;
using dal;
using DbHeapPer;
using JMControls;
using norneto;
using qd;
using Tests.Shared;
using Xunit;

namespace Qd.Tests
{
    public class QdTests
    {
        static string Config(string key)
        {
            return new jiajiemi().jiemi(Program.Config(key));
        }

        static void Next(Form f, JMPanelStep step)
        {
            TestSupport.Answer(DialogResult.OK, () => TestSupport.Get<Button>(step, "next").PerformClick());
        }

        [Fact]
        public void FirstStartRegistersTheUserLocallyAndKeepsTheLogin()
        {
            TestSupport.FreshDb();
            string config = Path.Combine(Application.StartupPath, "Config.xml"), kept = File.ReadAllText(config);
            try
            {
                Assert.True(Program.FirstStart());
                using (FrmChuShiHua f = new FrmChuShiHua())
                {
                    f.Show();
                    JMPanelStep step = TestSupport.Get<JMPanelStep>(f, "jmPanelStep1");
                    TestSupport.Get<JMTextBox>(f, "jm_txt_uname").Text = "ab";
                    Next(f, step);
                    Assert.Equal(0, step.Selectindex);
                    TestSupport.Get<JMTextBox>(f, "jm_txt_uname").Text = "zhangsan";
                    TestSupport.Get<JMTextBox>(f, "jm_txt_upwd").Text = "abc123";
                    TestSupport.Get<JMTextBox>(f, "jm_txt_PwdOne").Text = "abc123";
                    Next(f, step);
                    Assert.Equal(1, step.Selectindex);
                    TestSupport.Get<JMTextBox>(f, "txtName").Text = "张三";
                    TestSupport.Get<JMTextBox>(f, "jm_txt_sjhm").Text = "13800138000";
                    foreach (string combo in new[] { "jm_cbox_zhiye", "jm_cbox_shengfen", "jm_cbox_SRSP" })
                        TestSupport.Get<ComboBox>(f, combo).SelectedIndex = 0;
                    Next(f, step);
                    Assert.Equal(2, step.Selectindex);
                    TestSupport.Get<JMTextBox>(f, "txtMail").Text = "zhangsan@example.com";
                    TestSupport.Get<CheckBox>(f, "jm_ck_MoRenMail").Checked = false;
                    TestSupport.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                    string shown = TestSupport.Answer(DialogResult.OK, () => TestSupport.Get<Button>(step, "finish").PerformClick());
                    Assert.Contains("账号注册成功", shown);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Assert.False(Program.FirstStart());
                string id = new User().GetName("bianhao", "where YongName='zhangsan'");
                Assert.Equal("abc123", new jiajiemi().jiemi(new User().GetName("dengluPwd", "where bianhao='" + id + "'")));
                Assert.Equal(new User().GetName("dengluPwd", "where bianhao='" + id + "'"), new User().GetName("gjpwd", "where bianhao='" + id + "'"));
                Assert.Equal("zhangsan@example.com", new jiajiemi().jiemi(new MailDAL().SelectEmail("Email", "where bianhao='" + id + "' and chushiEMail='1'")));
                Assert.Equal("TRUE|zhangsan|abc123", Program.Config("Save") + "|" + Config("User") + "|" + Config("Pass"));
                Assert.Equal(id, Program.StoredLogin());
            }
            finally
            {
                File.WriteAllText(config, kept);
            }
        }

        [Fact]
        public void GuideSavesTheBasicStartUpSettingsWhenTicked()
        {
            TestSupport.FreshDb();
            using (FrmJmGuide f = new FrmJmGuide())
            {
                f.Show();
                JMPanelStep step = TestSupport.Get<JMPanelStep>(f, "jmPanelStep1");
                Next(f, step);
                Next(f, step);
                Assert.Equal(2, step.Selectindex);
                TestSupport.Get<RadioButton>(f, "pn3_rdbtn2").Checked = true;
                Assert.False(TestSupport.Get<RadioButton>(f, "pn3_rdbtn1").Checked);
                Next(f, step);
                Assert.Equal("1|0", new BossDAL().GetName("kaijiqidong", "") + "|" + new BossDAL().GetName("zuixiaohua", ""));
            }
        }

        [Fact]
        public void LoginTakesTheStoredAccountOnlyWhenNoPasswordIsAsked()
        {
            TestSupport.FreshDb();
            string config = Path.Combine(Application.StartupPath, "Config.xml"), kept = File.ReadAllText(config);
            try
            {
                jiajiemi jjm = new jiajiemi();
                new User().insertus("0001", "lisi", "李四", jjm.jiami("secret1"), "", "", "", "", "", "男", "", "", "", "");
                Assert.Equal("0001", Program.CheckLogin("lisi", "secret1"));
                Assert.Null(Program.CheckLogin("lisi", "secret2"));
                Assert.Null(Program.StoredLogin());
                XmlHelper.Update(config, "/configuration/appSettings/add[@key='Save']", "value", "TRUE");
                XmlHelper.Update(config, "/configuration/appSettings/add[@key='User']", "value", jjm.jiami("lisi"));
                XmlHelper.Update(config, "/configuration/appSettings/add[@key='Pass']", "value", jjm.jiami("secret1"));
                Assert.Equal("0001", Program.StoredLogin());
                new BossDAL().UpdateBoss("update Boss set denglu='1'");
                Assert.Null(Program.StoredLogin());
                XmlHelper.Update(config, "/configuration/appSettings/add[@key='Auto']", "value", "TRUE");
                Assert.Equal("0001", Program.StoredLogin());
            }
            finally
            {
                File.WriteAllText(config, kept);
            }
        }
    }
}
