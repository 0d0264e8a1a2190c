using System;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace PelveRen.Tests
{
    public class UpgradeTests
    {
        static string Scalar(SqliteConnection con, string sql)
        {
            return Convert.ToString(new SqliteCommand(sql, con).ExecuteScalar());
        }

        [Fact]
        public void UpgradeAddsTheTablesColumnsViewsAndRows()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pelve" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "pelveRen.exe", "DbHeapPer.dll", "TbColAttribute.dll", "ICSharpCode.SharpZipLib.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(dir, f));
            string db = Path.Combine(dir, "JMST.JM");
            using (var con = new SqliteConnection("Data Source=" + db))
            {
                con.Open();
                new SqliteCommand("create table DataZDMX(mxID text primary key,zdID text,name text,xszt text,pxzt text,mrz text,beizhu text);"
                    + "insert into DataZDMX values('000001','0006','现金','0','1','0','1');insert into DataZDMX values('000002','0006','信用卡','0','6','0','1');"
                    + "create table DiaryType(DiaryID text primary key,Diaryname text);insert into DiaryType values('01','工作');"
                    + "create table income(ID text primary key,beizhutwo text(50));insert into income values('1','x');", con).ExecuteNonQuery();
            }

            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "pelveRen.exe") + "\" 升级") { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(start))
                Assert.True(p.WaitForExit(60000));

            using (var con = new SqliteConnection("Data Source=" + db))
            {
                con.Open();
                Assert.Equal("01,06", Scalar(con, "select group_concat(pxzt) from (select pxzt from DataZDMX where mxID<'000003' order by mxID)"));
                Assert.Equal("贷款账户,000003,07|VIP账户,000009,13", Scalar(con, "select min(name||','||mxID||','||pxzt) from DataZDMX where name='贷款账户'")
                    + "|" + Scalar(con, "select name||','||mxID||','||pxzt from DataZDMX where name='VIP账户'"));
                Assert.Equal("0", Scalar(con, "select FWSZ from DiaryType"));
                Assert.Equal("View_AllUsedXMID,View_Task,VIEW_IncomeLHCX,VIEW_IncomeLHCX_RMB", Scalar(con, "select group_concat(name) from (select name from sqlite_master where type='view' order by rowid)"));
                Assert.Equal("XMmanagement,Organization,shiyongzongshu,shiyong,VIPxinxi", Scalar(con, "select group_concat(name) from (select name from sqlite_master where type='table' and name in ('XMmanagement','Organization','shiyongzongshu','shiyong','VIPxinxi') order by rowid)"));
                Assert.Equal("12,12", Scalar(con, "select count(*) from shiyongzongshu") + "," + Scalar(con, "select count(*) from shiyong"));
                Assert.Equal("0001", Scalar(con, "select vipid from VIPxinxi"));
                Assert.Equal("x", Scalar(con, "select beizhutwo from income"));
            }
            Directory.Delete(dir, true);
        }
    }
}
