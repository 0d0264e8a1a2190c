using System.Windows.Forms;
using JMControls;

namespace lc
{
    partial class AccountLV
    {
        private System.ComponentModel.IContainer components = null;

        public AccountLV()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 账户列表的一列：列名即 account 表(或余额、类型名)的列名
        /// </summary>
        private static void Lie(DataGridView dgv, string name, string text)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = name;
            c.DataPropertyName = name;
            c.HeaderText = text;
            dgv.Columns.Add(c);
        }

        /// <summary>
        /// 一个账户页签：只读列表，列为 cols(列名,标题 交替)
        /// </summary>
        private static JMDataGridView YeQian(TabPage tp, string text, params string[] cols)
        {
            JMDataGridView dgv = new JMDataGridView();
            dgv.Name = tp.Name.Replace("jm_tp_", "jm_dgv_");
            dgv.Dock = DockStyle.Fill;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i < cols.Length; i += 2)
            {
                Lie(dgv, cols[i], cols[i + 1]);
            }
            tp.Text = text;
            tp.Controls.Add(dgv);
            return dgv;
        }

        private void InitializeComponent()
        {
            this.jm_tls_Account = new ToolStrip();
            this.jm_tsbtn_AccountGL = new ToolStripButton();
            this.jm_tsbtn_ZDYAccount = new ToolStripButton();
            this.jm_tslbl_VIP = new ToolStripLabel();
            this.jm_tc_Account = new JMTabControl();
            this.jm_tp_Account = new TabPage();
            this.jm_tp_XianJin = new TabPage();
            this.jm_tp_BankDingQi = new TabPage();
            this.jm_tp_BankHuoQi = new TabPage();
            this.jm_tp_CunZeDingQi = new TabPage();
            this.jm_tp_CunZeHuoQi = new TabPage();
            this.jm_tp_CreditCard = new TabPage();
            this.jm_tls_Account.SuspendLayout();
            this.jm_tc_Account.SuspendLayout();
            this.SuspendLayout();
            // 
            // jm_tls_Account
            // 
            this.jm_tls_Account.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_tls_Account.GripStyle = ToolStripGripStyle.Hidden;
            this.jm_tls_Account.Items.AddRange(new ToolStripItem[] { this.jm_tsbtn_AccountGL, this.jm_tsbtn_ZDYAccount, this.jm_tslbl_VIP });
            this.jm_tls_Account.Name = "jm_tls_Account";
            this.jm_tsbtn_AccountGL.Image = global::lc.Properties.Resources.zhgl_hongse;
            this.jm_tsbtn_AccountGL.Name = "jm_tsbtn_AccountGL";
            this.jm_tsbtn_AccountGL.Text = "账户管理";
            this.jm_tsbtn_AccountGL.Click += new System.EventHandler(this.jm_tsbtn_AccountGL_Click);
            this.jm_tsbtn_ZDYAccount.Name = "jm_tsbtn_ZDYAccount";
            this.jm_tsbtn_ZDYAccount.Text = "自定义账户";
            this.jm_tsbtn_ZDYAccount.Click += new System.EventHandler(this.jm_tsbtn_ZDYAccount_Click);
            this.jm_tslbl_VIP.Name = "jm_tslbl_VIP";
            this.jm_tslbl_VIP.Alignment = ToolStripItemAlignment.Right;
            // 
            // jm_tc_Account
            // 
            this.jm_tc_Account.Controls.Add(this.jm_tp_Account);
            this.jm_tc_Account.Controls.Add(this.jm_tp_XianJin);
            this.jm_tc_Account.Controls.Add(this.jm_tp_BankDingQi);
            this.jm_tc_Account.Controls.Add(this.jm_tp_BankHuoQi);
            this.jm_tc_Account.Controls.Add(this.jm_tp_CunZeDingQi);
            this.jm_tc_Account.Controls.Add(this.jm_tp_CunZeHuoQi);
            this.jm_tc_Account.Controls.Add(this.jm_tp_CreditCard);
            this.jm_tc_Account.Dock = DockStyle.Fill;
            this.jm_tc_Account.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_tc_Account.Name = "jm_tc_Account";
            this.jm_tc_Account.Click += new System.EventHandler(this.jm_tc_Account_Click);
            this.jm_tp_Account.Name = "jm_tp_Account";
            this.jm_tp_XianJin.Name = "jm_tp_XianJin";
            this.jm_tp_BankDingQi.Name = "jm_tp_BankDingQi";
            this.jm_tp_BankHuoQi.Name = "jm_tp_BankHuoQi";
            this.jm_tp_CunZeDingQi.Name = "jm_tp_CunZeDingQi";
            this.jm_tp_CunZeHuoQi.Name = "jm_tp_CunZeHuoQi";
            this.jm_tp_CreditCard.Name = "jm_tp_CreditCard";
            this.jm_dgv_Account = YeQian(this.jm_tp_Account, "全部账户", "accountname", "账户名称", "typename", "账户类型", "yue", "余额", "zhsyzt", "状态", "beizhu", "备注");
            this.jm_dgv_XianJin = YeQian(this.jm_tp_XianJin, "现金", "accountname", "账户名称", "yue", "余额", "zhsyzt", "状态", "beizhu", "备注");
            this.jm_dgv_BankDingQi = YeQian(this.jm_tp_BankDingQi, "银行卡定期", "accountname", "账户名称", "yinhang", "开户银行", "kahao", "卡号", "cunqi", "存期", "lilv", "年利率(%)", "qishiri", "存入日期", "daoqiri", "到期日期", "yue", "余额");
            this.jm_dgv_BankHuoQi = YeQian(this.jm_tp_BankHuoQi, "银行卡活期", "accountname", "账户名称", "yinhang", "开户银行", "kahao", "卡号", "lilv", "年利率(%)", "yue", "余额", "zhsyzt", "状态");
            this.jm_dgv_CunZeDingQi = YeQian(this.jm_tp_CunZeDingQi, "定期存折", "accountname", "账户名称", "yinhang", "开户银行", "kahao", "存折号", "cunqi", "存期", "lilv", "年利率(%)", "qishiri", "存入日期", "daoqiri", "到期日期", "yue", "余额");
            this.jm_dgv_CunZeHuoQi = YeQian(this.jm_tp_CunZeHuoQi, "活期存折", "accountname", "账户名称", "yinhang", "开户银行", "kahao", "存折号", "lilv", "年利率(%)", "yue", "余额", "zhsyzt", "状态");
            this.jm_dgv_CreditCard = YeQian(this.jm_tp_CreditCard, "信用卡", "accountname", "账户名称", "yinhang", "发卡银行", "kahao", "卡号", "edu", "信用额度", "yue", "余额", "keyong", "可用额度", "zhsyzt", "状态");
            // 
            // AccountLV
            // 
            this.Controls.Add(this.jm_tc_Account);
            this.Controls.Add(this.jm_tls_Account);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "AccountLV";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.AccountLV_Load);
            this.jm_tls_Account.ResumeLayout(false);
            this.jm_tls_Account.PerformLayout();
            this.jm_tc_Account.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStrip jm_tls_Account;
        private ToolStripButton jm_tsbtn_AccountGL;
        private ToolStripButton jm_tsbtn_ZDYAccount;
        private ToolStripLabel jm_tslbl_VIP;
        private JMTabControl jm_tc_Account;
        private TabPage jm_tp_Account;
        private TabPage jm_tp_XianJin;
        private TabPage jm_tp_BankDingQi;
        private TabPage jm_tp_BankHuoQi;
        private TabPage jm_tp_CunZeDingQi;
        private TabPage jm_tp_CunZeHuoQi;
        private TabPage jm_tp_CreditCard;
        private JMDataGridView jm_dgv_Account;
        private JMDataGridView jm_dgv_XianJin;
        private JMDataGridView jm_dgv_BankDingQi;
        private JMDataGridView jm_dgv_BankHuoQi;
        private JMDataGridView jm_dgv_CunZeDingQi;
        private JMDataGridView jm_dgv_CunZeHuoQi;
        private JMDataGridView jm_dgv_CreditCard;
    }
}
