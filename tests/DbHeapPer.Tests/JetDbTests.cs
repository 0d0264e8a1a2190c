extern alias dbh;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using dbh::DbHeapPer;
using Mono.Data.Sqlite;
using Xunit;
using OleDbParameter = dbh::System.Data.OleDb.OleDbParameter;

namespace DbHeapPer.Tests
{
    public class JetDbTests
    {
        /// <summary>A fresh JMST.JM, made from the shipped JMST.sql, alone in a new folder.</summary>
        internal static string FreshDb()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jmst" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "JMST.JM");
            using (var con = new SqliteConnection("Data Source=" + file))
            {
                con.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMST.sql")), con).ExecuteNonQuery();
            }
            return file;
        }

        /// <summary>DbAccess on that file, through the Jet connection string the code builds.</summary>
        internal static DbAccess Db(string file)
        {
            return new DbAccess(Jet(file), ConType.ConnectStr);
        }

        static string Jet(string file)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Jet OLEDB:Database Password=x";
        }

        [Fact]
        public void JMSJUP_ShowsTheSearchFieldsAndRenamesTheQuadrants()
        {
            string file = FreshDb();
            string exe = Path.Combine(Path.GetDirectoryName(file), "JMSJUP.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMSJUP.exe"), exe);
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(start))
                Assert.True(p.WaitForExit(60000));

            DataTable dt = Db(file).ExecuteDataTable("select DataZD.zdname, DataZDMX.name, xszt, pxzt from DataZDMX inner join DataZD on DataZDMX.zdID=DataZD.zdID where DataZD.zdname in ('联系人检索','四象限')");
            var rows = new Dictionary<string, string>();
            foreach (DataRow r in dt.Rows)
                rows[r["zdname"] + "/" + r["name"]] = r["xszt"] + "," + r["pxzt"];
            Assert.Equal("1,01", rows["联系人检索/姓名"]);
            Assert.Equal("1,08", rows["联系人检索/手机"]);
            Assert.Equal("0,02", rows["联系人检索/昵称"]);
            Assert.Equal("0,01", rows["四象限/重要且紧急"]);
            Assert.Equal("0,02", rows["四象限/重要但不紧急"]);
            Assert.Equal("0,03", rows["四象限/不重要但紧急"]);
            Assert.Equal("0,04", rows["四象限/不重要不紧急"]);
            Assert.False(rows.ContainsKey("四象限/重要"));
        }

        [Fact]
        public void JetDdlFunctionsAndParameters()
        {
            DbAccess db = Db(FreshDb());
            db.ExecuteNonQuery("create table T(ID autoincrement primary key,nm Text(20),ming Text(20),Age Text(4),riqi Time,beizhu Memo,sssf int,code Text(10) DEFAULT='0')");
            db.ExecuteNonQuery("insert into T(nm,ming,Age,riqi) values(@nm,@ming,@Age,#2024-03-05#)",
                new List<OleDbParameter> { new OleDbParameter("@nm", "张"), new OleDbParameter("@ming", "三丰"), new OleDbParameter("@Age", null) });
            db.ExecuteNonQuery("insert into T(nm,ming,Age,riqi) values('李','四','35','2023-12-01')");
            db.ExecuteNonQuery("alter table [T] alter column [sssf] string(30)");
            db.ExecuteNonQuery("update T set sssf='0012'");

            DataTable dt = db.ExecuteDataTable("select ID, nm+ming as xm, len(ming) as L, year(riqi) as Y, month(riqi) as M, code, sssf, Age from T where (nm+ming) like '%三%' or format(Age,'0000')>='0030' order by ID");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("张三丰", dt.Rows[0]["xm"]);
            Assert.Equal(DBNull.Value, dt.Rows[0]["Age"]);
            Assert.Equal("2,2024,3,0,0012", string.Join(",", dt.Rows[0]["L"], dt.Rows[0]["Y"], dt.Rows[0]["M"], dt.Rows[0]["code"], dt.Rows[0]["sssf"]));
            Assert.Equal("2,12", dt.Rows[1]["ID"] + "," + dt.Rows[1]["M"]);
            Assert.Equal("1", db.ExecuteScalar("select count(*) from T where len(ming)=2and nm like'张%'").ToString());
            Assert.Equal("1", db.ExecuteScalar("select count(*) from T where len(Age)=@p0 and nm like @p1", new List<OleDbParameter> { new OleDbParameter("@p0", 2), new OleDbParameter("@p1", "李%") }).ToString());
        }

        [Fact]
        public void StoredQueriesAndSharedColumnNames()
        {
            DbAccess db = Db(FreshDb());
            db.ExecuteNonQuery("create proc View_ZD as SELECT DataZDMX.name, DataZDMX_1.name, DataZD.zdname FROM (DataZDMX INNER JOIN DataZD ON DataZDMX.zdID = DataZD.zdID) LEFT JOIN DataZDMX AS DataZDMX_1 ON DataZDMX.mxID = DataZDMX_1.mxID where DataZDMX.mxID='000011'");
            DataRow row = db.ExecuteDataTable("select * from View_ZD").Rows[0];
            Assert.Equal("重要", row["DataZDMX.name"]);
            Assert.Equal("重要", row["DataZDMX_1.name"]);
            Assert.Equal("四象限", row["zdname"]);

            row = db.ExecuteDataSet("select * from DataZD, DataZDMX where DataZD.zdID=DataZDMX.zdID and mxID='000001'").Tables["ds"].Rows[0];
            Assert.Equal("0001", row["DataZD.zdID"]);
            Assert.Equal("姓名", row["name"]);
        }

        public class Pet
        {
            [TbColAttribute.PrimaryKey] public string Name { get; set; }
            public string Kind { get; set; }
            [TbColAttribute.Identity] public int? Seq { get; set; }
        }

        public class Note
        {
            public string Text { get; set; }
            public string Mood { get; set; }
        }

        [Fact]
        public void ModelStatementsEndCleanlyAndAKeylessModelTouchesNoRow()
        {
            string file = FreshDb();
            DbAccess db = Db(file);
            db.ExecuteNonQuery("create table Pet(Name Text(20), Kind Text(20), Seq int)");
            db.ExecuteNonQuery("create table Note(Text Text(20), Mood Text(20))");
            var h = new DBHelperAccess(Jet(file), ConType.ConnectStr);
            // Two rows that give the same statement, whose last property is an identity column.
            Assert.True(h.Transaction(new List<Pet> { new Pet { Name = "a", Kind = "cat" }, new Pet { Name = "b", Kind = "dog" } }));
            h.Insert(new Pet { Name = "c", Kind = "cow" });
            h.Insert(new Note { Text = "x" }, true);
            h.Insert(new Note { Text = "z" }, true);
            Assert.Equal(1, h.Update(new Pet { Name = "a", Kind = "owl" }));
            Assert.Equal(1, h.Update(new Note { Text = "y" }, "Text='x'", false, true));
            Assert.Equal(0, h.Delete(new Note { Text = "y" }));
            Assert.Equal(0, h.Update(new Note { Text = "w", Mood = "ok" }));
            Assert.Equal(1, h.Delete(new Pet { Name = "c" }));
            Assert.Equal("owl,dog", string.Join(",", db.ExecuteDataTable("select Kind from Pet order by Name").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("y,z", string.Join(",", db.ExecuteDataTable("select Text from Note order by Text").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void TransactionRollsBackWhenAStatementFails()
        {
            DbAccess db = Db(FreshDb());
            object all = db.ExecuteScalar("select count(*) from DataZDMX");
            Assert.ThrowsAny<Exception>(() => db.ExecuteSqlTran(new List<string> { "delete * from DataZDMX", "insert into NoSuchTable values('1')" }));
            Assert.Equal(all, db.ExecuteScalar("select count(*) from DataZDMX"));
            db.ExecuteSqlTran(new List<string> { "delete * from DataZDMX where zdID<>'0007'" });
            Assert.Equal("币种", db.ExecuteScalar("select min(zdname) from DataZD inner join DataZDMX on DataZD.zdID=DataZDMX.zdID"));
        }
    }
}
