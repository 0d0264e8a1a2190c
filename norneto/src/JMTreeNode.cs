/*
 * Extends the WinForms TreeNode with three string properties, each backed by a private field that
 * starts as an empty string, so a freshly built node reports "" rather than null until a value is
 * set.
 */
using System.Windows.Forms;
using System.Data.SqlClient;


namespace norneto
{
    public class JMTreeNode : TreeNode
    {
        #region 私有变量
        private string _fzrid = "";
        private string _fzr = "";
        private string _znms = "";
        #endregion
        #region 构造
        public JMTreeNode() { }
        #endregion
        #region 属性
        public string Fzrid
        {
            get { return _fzrid; }
            set { _fzrid = value; }
        }
        public string Fzr
        {
            get { return _fzr; }
            set { _fzr = value; }
        }
        public string Znms
        {
            get { return _znms; }
            set { _znms = value; }
        }
        #endregion
    }
}
