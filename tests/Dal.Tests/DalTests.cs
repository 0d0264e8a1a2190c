using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;
using dal;
using Xunit;

namespace Dal.Tests
{
    /// <summary>
    /// DbAccess reads Config.xml beside the program (here the test host); its connection string names
    /// |DataDirectory|\JMST.JM, so each test gets a fresh copy of the shipped JMST.JM in a folder of its own.
    /// </summary>
    public class DalTests
    {
        public DalTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dal" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(System.Windows.Forms.Application.StartupPath, "Config.xml");
            if (!File.Exists(config))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), config);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMST.JM"), Path.Combine(dir, "JMST.JM"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        [Fact]
        public void AutoidKeepsWidthSkipsSystemUserAndOverflowsWhenFull()
        {
            User us = new User();
            Assert.Equal("0001", us.autoid());
            us.insertus("0001", "张三", "男", "30", "1990-01-01", "父亲", "");
            Assert.Equal("0002", us.autoid());
            Assert.Equal("1", us.GetName("count(*)", "where bianhao<>'9999' and pdadmin='0'"));

            MailDAL mail = new MailDAL();
            Assert.Equal("0001", mail.autoid());
            mail.InsertMail("9999", "0001", "e", "n", "", "01", "0");
            Assert.Equal(5, mail.autoid().Length);

            shouzhitype sz = new shouzhitype();
            Assert.Equal("102", sz.autoid("1", 3));
            Assert.Equal("10101", sz.autoid("101", 5));
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "001", new Diary().DiaryAutoID(DateTime.Now.ToString("yyyyMMdd")));
        }

        [Fact]
        public void SelectReturnsCountAsTextAndEmptyForNoValue()
        {
            User us = new User();
            Assert.Equal("0", us.GetName("count(*)", "where bianhao='0001'"));
            Assert.Equal("", us.GetName("YongName", "where bianhao='0001'"));
            Assert.Equal("", new CategoryDAL().selectfz("max(fenID)", "where len(fenID)=6 and fenID like'0101%'"));
        }

        [Fact]
        public void ExTranWritesParametersFromAnotherAssemblyAndRollsBackOnFailure()
        {
            BossDAL boss = new BossDAL();
            Hashtable ok = new Hashtable();
            ok.Add("update Boss set BackImage=@BackImage", new OleDbParameter[] { new OleDbParameter("@BackImage", new byte[] { 1, 2, 3 }) });
            Assert.True(boss.ExTran(ok));
            Assert.Equal(new byte[] { 1, 2, 3 }, boss.GetPhoto(""));

            Hashtable bad = new Hashtable();
            bad.Add("update Boss set geyan='x'", null);
            bad.Add("update NoSuchTable set a=1", null);
            Assert.False(boss.ExTran(bad));
            Assert.Equal("", boss.GetName("geyan", ""));
        }

        [Fact]
        public void DictionaryFillsOnlyTheNamedCategory()
        {
            DataTable wenhou = new DataZDMX().FillZD("问候语", "", false);
            Assert.NotEmpty(wenhou.Rows);
            Assert.Equal(wenhou.Rows.Count, new DataZDMX().selectsjzd("where zdID=(select zdID from DataZD where zdname='问候语')").Rows.Count);
            Assert.Empty(new DataZDMX().FillZD("问候语", "and DataZDMX.name like'%不存在%'", false).Rows);
            DataTable zhiye = new DataSJZDMX().FillZD("职业", "", true);
            Assert.Equal(new[] { "学生", "职员", "其他" }, new[] { zhiye.Rows[0]["mxName"], zhiye.Rows[1]["mxName"], zhiye.Rows[2]["mxName"] });
            Assert.Equal(3, zhiye.Rows.Count);
        }

        [Fact]
        public void ContactListCarriesGroupAndDictionaryNamesOfLiveRowsOnly()
        {
            string zy = new DataZDMX().FillZD("好友重要度", "", false).Rows[0]["mxID"].ToString();
            new User().UpdateUser("insert into linkman(linkmanID,linkmanName,ming,xiangxifenzu,zhongyaoxing,shanchu) values('1','王','五','0101','" + zy + "','0')");
            new User().UpdateUser("insert into linkman(linkmanID,linkmanName,ming,xiangxifenzu,shanchu) values('2','李','四','0101','2024-01-01')");
            DataTable dt = new linkmanDAL().selectdtlxr("and xiangxifenzu like'01%'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("未分组", dt.Rows[0]["fenName"]);
            Assert.Equal("重要", dt.Rows[0]["DataZDMX.name"]);
            Assert.Equal("1", new linkmanDAL().selectlxr("count(*)", "and xiangxifenzu='0101'"));
            Assert.Equal("2", new linkmanDAL().GetName("count(*)", "xiangxifenzu='0101'"));
        }
    }
}
