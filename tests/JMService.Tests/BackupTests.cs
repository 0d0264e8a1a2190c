using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using JMService;
using Xunit;

namespace JMService.Tests
{
    public class BackupTests
    {
        static string Info(string file, string key)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            return doc.SelectSingleNode("BackInfo/add[@key='" + key + "']").Attributes["value"].Value;
        }

        static void Run(string info, int tries, Func<bool> done)
        {
            var service = new JMKFService();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(JMKFService).GetMethod("OnStart", flags).Invoke(service, new object[] { new string[0] });
            try
            {
                for (int i = 0; i < tries && !done(); i++) Thread.Sleep(100);
            }
            finally
            {
                typeof(JMKFService).GetMethod("OnStop", flags).Invoke(service, null);
                File.Delete(info);
            }
        }

        [Fact]
        public void BackupCopiesTheDataFolderOnceRequested()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "null");
            string root = Path.Combine(Path.GetTempPath(), "jmsvc" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(root, "data"), target = Path.Combine(root, "backup"), lore = Path.Combine(root, "Lore");
            Directory.CreateDirectory(Path.Combine(data, "Diary", "2013"));
            Directory.CreateDirectory(lore);
            File.WriteAllText(Path.Combine(data, "JMST.JM"), "db");
            File.WriteAllText(Path.Combine(data, "Diary", "2013", "1.rar"), "zip");
            File.WriteAllText(Path.Combine(data, "Skin.xml"), "<a/>");
            File.WriteAllText(Path.Combine(lore, "cert.txt"), "c");
            string info = Path.Combine(Path.GetDirectoryName(typeof(JMKFService).Assembly.Location), "BackUpInfo.xml");

            File.WriteAllText(info, "<BackInfo><add key='BiaoJi' value='0'/><add key='BackPath' value='" + target + "'/><add key='DBackPath' value='" + data + "'/></BackInfo>");
            Run(info, 20, () => false);
            Assert.False(Directory.Exists(target));

            File.WriteAllText(info, "<BackInfo><add key='BiaoJi' value='1'/><add key='BackPath' value='" + target + "'/><add key='DBackPath' value='" + data + "'/>"
                + "<add key='MPHlore' value='" + lore + "'/><add key='MPHappendix' value='" + lore + "'/><add key='BackDate' value=''/></BackInfo>");
            string biaoji = null, date = null;
            Run(info, 100, () => { biaoji = Info(info, "BiaoJi"); date = Info(info, "BackDate"); return biaoji == "2"; });

            Assert.Equal("2", biaoji);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), date);
            string outp = Path.Combine(target, "JMDATA");
            Assert.Equal("db", File.ReadAllText(Path.Combine(outp, "JMST.JM")));
            Assert.Equal("zip", File.ReadAllText(Path.Combine(outp, "Diary", "2013", "1.rar")));
            Assert.True(File.Exists(Path.Combine(outp, "Skin.xml")));
            Assert.True(File.Exists(Path.Combine(outp, "Lore", "cert.txt")));
            Directory.Delete(root, true);
        }
    }
}
