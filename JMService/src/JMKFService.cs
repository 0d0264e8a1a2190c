/*
 * Runs as a Windows service that checks a BackUpInfo.xml next to its own executable every five
 * minutes and, when asked, copies application data to an external folder. OnStart finds the
 * executable's folder and hands it to a background thread running BackUpData, and OnStop aborts
 * that thread. The BiaoJi key drives the cycle: the loop acts only when it is "1" and sets it to
 * "2" after a successful copy, so each request yields one backup. Outcomes are reported through
 * the Windows event log rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.IO;
using Microsoft.Win32;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;


namespace JMService
{
    public class JMKFService : ServiceBase
    {

        /// <summary>
        /// Worker running BackUpData; it is created in OnStart, so OnStop relies on OnStart having
        /// run first.
        /// </summary>
        private Thread BackThread = null;

        /// <summary>
        /// Set up in InitializeComponent to write to the "JMLog" log under source "PDAJ"; it is the
        /// only channel that reports backup results.
        /// </summary>
        private System.Diagnostics.EventLog eventLog1;

        [DllImport("winInet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

        private System.ComponentModel.IContainer components = null;

        public JMKFService()
        {
            InitializeComponent();
        }

        protected override void OnStop()
        {
            BackThread.Abort();
        }
        protected override void OnStart(string[] args)
        {
            // A service's working directory is not its install folder, so the config folder comes
            // from the executing assembly's path; for example, C:\App\JMService.exe gives C:\App.
            string _value = System.Reflection.Assembly.GetExecutingAssembly().Location;
            _value = Path.GetDirectoryName(_value);
            object _tab=((object)_value);
            BackThread = new Thread(new ParameterizedThreadStart(BackUpData));
            BackThread.Start(_tab);

        }

        /// <summary>
        /// 定时 备份数据
        /// </summary>
        private void BackUpData(object _path)
        {
            string _tab = _path.ToString();
            while (true)
            {
                try
                {
                    if (System.IO.File.Exists(_tab + "\\BackUpInfo.xml"))
                    {
                        // ReadFile returns "" when the file, node or attribute is missing, so an
                        // unreadable flag just means no backup on this pass.
                        string _bj = XmlHelp.ReadFile(_tab, "BackUpInfo.xml", "BackInfo/add[@key='BiaoJi']", "value");//读取备份标记
                        if (_bj == "1")
                        {
                            string _outpath = XmlHelp.ReadFile(_tab, "BackUpInfo.xml", "BackInfo/add[@key='BackPath']", "value");//外部备份路径
                            string _innerpath = XmlHelp.ReadFile(_tab, "BackUpInfo.xml", "BackInfo/add[@key='DBackPath']", "value");//内部备份路径
                            // Empty paths, including keys that could not be read, fall to the
                            // error branches below, which log and try again on the next pass.
                            if (!string.IsNullOrEmpty(_outpath))
                            {
                                if (!string.IsNullOrEmpty(_innerpath))
                                {
                                    #region
                                    // Everything lands under a JMDATA subfolder, so E:\Bak becomes
                                    // E:\Bak\JMDATA.
                                    _outpath = _outpath + "\\JMDATA";
                                    Directory.CreateDirectory(_outpath);

                                    if (System.IO.File.Exists(_innerpath + "\\JMST.JM"))
                                    {
                                        // Clearing ReadOnly on the source keeps the copy from
                                        // inheriting it, because File.Copy with overwrite cannot
                                        // replace a read-only destination on the next backup.
                                        wjzd(_innerpath + "\\JMST.JM");
                                        System.IO.File.Copy(_innerpath + "\\JMST.JM", _outpath + "\\JMST.JM", true);//复制数据库
                                    }
                                    if (System.IO.Directory.Exists(_innerpath + "\\Diary"))
                                    {
                                        CopyFiles.CopyFile(_innerpath + "\\Diary", _outpath + "\\Diary");
                                    }
                                    if (System.IO.Directory.Exists(_innerpath + "\\Mbglfujian"))
                                    {
                                        CopyFiles.CopyFile(_innerpath + "\\Mbglfujian", _outpath + "\\Mbglfujian");
                                    }
                                    if (System.IO.Directory.Exists(_innerpath + "\\Sound"))
                                    {
                                        CopyFiles.CopyFile(_innerpath + "\\Sound", _outpath + "\\Sound");
                                    }
                                    copyxml(_innerpath, _outpath);//复制配置文件

                                    string _mlpath = XmlHelp.ReadFile(_tab, "BackUpInfo.xml", "BackInfo/add[@key='MPHlore']", "value");//版权证书
                                    string _sqpath = XmlHelp.ReadFile(_tab, "BackUpInfo.xml", "BackInfo/add[@key='MPHappendix']", "value");//授权文件

                                    // CopyFile copies a folder. For example, "D:\\Cert" becomes
                                    // _outpath + "\\Cert".
                                    CopyFiles.CopyFile(_mlpath, _outpath + "\\" + Path.GetFileName(_mlpath));//复制版权证书
                                    CopyFiles.CopyFile(_sqpath, _outpath + "\\" + Path.GetFileName(_sqpath));// 复制授权文件
                                   
                                    // The date is written before the flag. Both Update calls
                                    // swallow errors, so if the flag stays "1" the whole backup
                                    // runs again five minutes later.
                                    XmlHelp.Update(_tab, "BackUpInfo.xml", "BackInfo/add[@key='BackDate']", "value", DateTime.Now.ToString("yyyy-MM-dd"));
                                    XmlHelp.Update(_tab, "BackUpInfo.xml", "BackInfo/add[@key='BiaoJi']", "value", "2");
                                    eventLog1.WriteEntry("备份成功!(" + DateTime.Now + ")\n服务所在路径：" + _tab, EventLogEntryType.Information);
                                    #endregion
                                }
                                else
                                {
                                    eventLog1.WriteEntry("待备份文件路径找不到!\n服务所在路径：" + _tab, EventLogEntryType.Error);
                                }
                            }
                            else
                            {
                                eventLog1.WriteEntry("备份后文件存放路径找不到!\n服务所在路径：" + _tab, EventLogEntryType.Error);
                            }
                        }
                    }
                }
                catch (Exception er)
                {
                    // Any exception ends this pass after logging. Copies already made stay in
                    // place and the flag stays "1", so the next pass repeats everything.
                    eventLog1.WriteEntry("备份失败： " + er.Message, EventLogEntryType.Error);
                }
                // 5 * 60 * 1000 = 300000 ms. The sleep follows both success and failure, so the
                // loop never exits on its own.
                Thread.Sleep(5 * 60 * 1000);//间隔
            }

        }
        /// <summary>
        /// Sets the file's attributes to Normal when ReadOnly is among them, which also clears
        /// every other attribute; reading Attributes throws if the file is missing.
        /// </summary>
        private void wjzd(string filepath)
        {
            FileInfo fileInfo = new FileInfo(filepath);
            if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                fileInfo.Attributes = FileAttributes.Normal;

        }
        /// <summary>
        /// 复制配置文件
        /// </summary>
        /// <param name="copypath"></param>
        /// <param name="path"></param>
        private void copyxml(string copypath, string path)
        {
            // Takes only *.xml files directly inside copypath, not in subfolders, and overwrites
            // same-named files in path after clearing ReadOnly on each source.
            DirectoryInfo folder = new DirectoryInfo(copypath);
            FileInfo[] files = folder.GetFiles("*.xml");
            foreach (FileInfo fi in files)
            {
                wjzd(fi.FullName);
                System.IO.File.Copy(fi.FullName, path + "\\" + fi.Name, true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.eventLog1 = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            // 
            // eventLog1
            // 
            this.eventLog1.Log = "JMLog";
            this.eventLog1.Source = "PDAJ";
            // 
            // JMKFService
            // 
            this.ServiceName = "JMKFService";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();

        }

        #endregion
    }

}
