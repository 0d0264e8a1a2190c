/*
 * A plain data holder for one update entry. It has seven string properties, each backed by its own
 * private field with no checks, so null or any text is stored as given. caozuolei.ReadUpFile
 * creates one per UpFile element and fills all seven from XML attributes.
 */
using System;

namespace EvviLor
 {
  #region 
   /// <summary> 
   /// UpFile 的摘要说明
   /// </summary>
   public class UpFile
    {
        /// <summary>
        /// 文件名
        /// </summary>
        private string _name;
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        /// <summary>
        ///下载文件名
        /// </summary>
        private string _fileurl;
        public string Fileurl
        {
            set { _fileurl = value; }
            get { return _fileurl; }
        }

        /// <summary>
        /// 需要升级的目录 *代表全部
        /// </summary>
        private string _update;
        /// <summary>
        /// The value is kept as raw text, and nothing in this class interprets the asterisk.
        /// </summary>
        public string Update
        {
            set { _update = value; }
            get { return _update; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        private string _Version;
        /// <summary>
        /// Version and VersionC are strings, so any comparison between them is left to the caller.
        /// </summary>
        public string Version
        {
            set { _Version = value; }
            get { return _Version; }
        }

        /// <summary>
        /// 不更新的文件版本
        /// </summary>
        private string _VersionC;
        public string VersionC
        {
            set { _VersionC = value; }
            get { return _VersionC; }
        }
        /// <summary>
        /// 更新日志
        /// </summary>
        private string _txturl;
        public string Txturl
        {
            set { _txturl = value; }
            get { return _txturl; }
        }

        /// <summary>
        /// 是否执行文件
        /// </summary>
        private string _zhixing;
        public string Zhixing
        {
            set { _zhixing = value; }
            get { return _zhixing; }
        }
               
    }
   #endregion
}
