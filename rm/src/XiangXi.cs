using System.Text;
using System.Windows.Forms;

namespace rm
{
    /// <summary>相关目标/任务表格双击：把这一行各可见列的标题和值列出来给用户看。</summary>
    internal static class XiangXi
    {
        public static void Show(DataGridView dgv, int rowIndex, string title)
        {
            if (rowIndex < 0)
                return;
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (c.Visible)
                    sb.AppendLine(c.HeaderText + "：" + dgv.Rows[rowIndex].Cells[c.Index].Value);
            }
            MessageBox.Show(sb.ToString(), title);
        }
    }
}
