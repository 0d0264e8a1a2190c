using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;

namespace mb
{
    /// <summary>
    /// 目标列表(Target 表)：按目标分类 Tktype、目标状态 Wcqk 筛选，每项是一段条件
    /// (如 DataZDMX.Name='工作'、zhuangtai='1')。
    /// </summary>
    public class TargetLV : UCFather
    {
        private string _tktype = "";
        private string _wcqk = "";
        private JMDataGridView jm_dgv_Target;

        /// <summary>列表查询改变后报告每类条件，左侧据此标亮</summary>
        public event DelegatePDA.JumEventHandle TargetQure;

        public TargetLV()
        {
            InitializeComponent();
            FillWithQuery();
        }

        public string Tktype
        {
            get { return _tktype; }
            set { _tktype = value; }
        }

        public string Wcqk
        {
            get { return _wcqk; }
            set { _wcqk = value; }
        }

        public void FillWithQuery()
        {
            string where = "where 1=1";
            if (_tktype != "") where += " and Target.mblx in (select mxID from DataZDMX where " + _tktype + ")";
            if (_wcqk != "") where += " and " + _wcqk;
            DataTable dt = new TargetDAL().selecttg(where + " order by Target.TargetID desc");
            dt.Columns.Add("zt", typeof(string), "iif(zhuangtai='1','已完成','进行中')");
            jm_dgv_Target.DataSource = dt;
            if (TargetQure != null)
            {
                TargetQure("DataZDMX.Name", _tktype);
                TargetQure("zhuangtai", _wcqk);
            }
        }

        private void InitializeComponent()
        {
            this.jm_dgv_Target = new JMDataGridView();
            this.jm_dgv_Target.Dock = DockStyle.Fill;
            this.jm_dgv_Target.AutoGenerateColumns = false;
            this.jm_dgv_Target.AllowUserToAddRows = false;
            this.jm_dgv_Target.ReadOnly = true;
            this.jm_dgv_Target.RowHeadersVisible = false;
            this.jm_dgv_Target.MultiSelect = false;
            this.jm_dgv_Target.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_Target.BackgroundColor = Color.White;
            this.jm_dgv_Target.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            string[,] cols = { { "biaoti", "目标主题" }, { "zymb", "目标内容" }, { "name", "目标分类" }, { "zt", "目标状态" },
                { "zsname", "负责人" }, { "Targetstart", "目标开始日期" }, { "TargetWCTime", "要求完成日期" }, { "sjwcsj", "实际完成日期" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = c.DataPropertyName = cols[i, 0];
                c.HeaderText = cols[i, 1];
                this.jm_dgv_Target.Columns.Add(c);
            }
            this.Controls.Add(this.jm_dgv_Target);
            this.BackColor = Color.White;
            this.Name = "TargetLV";
            this.Size = new Size(640, 480);
        }
    }
}
