using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using dal;
using norneto;
using lc.Properties;

namespace lc
{
    public partial class AccountLV
    {
        /// <summary>按使用状态显示(account.zhsyzt)："全部" 不限</summary>
        private string XianShi = "全部";

        private void AccountLV_Load(object sender, EventArgs e)
        {
            this.FillVIPImage();
            this.ZDYAccountFill();
            LoadSkin();
            this.AccountFill();
        }

        /// <summary>
        /// 账户及余额：余额 yue = 期初余额 + 收支明细(income)里该账户的收入 - 支出；可用额度 keyong = 信用额度 + 余额。
        /// and 为附加条件，其中参数按顺序取 values。
        /// </summary>
        public static DataTable Zhanghu(string xianshi, string and, params object[] values)
        {
            List<object> pars = new List<object>(values);
            if (xianshi != "全部")
            {
                and += " and account.zhsyzt=@zt";
                pars.Add(xianshi);
            }
            TableDAL td = new TableDAL();
            DataTable dt = td.Fill("select account.*,DataZDMX.name as typename from account left join DataZDMX on account.accounttype=DataZDMX.mxID where 1=1 " + and + " order by account.accountID", pars.ToArray());
            DataTable sz = td.Fill("select account,sum(incomemoney)-sum(expensemoney) as je from income group by account");
            dt.Columns.Add("yue", typeof(decimal));
            dt.Columns.Add("keyong", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                decimal yue = dr["qichu"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["qichu"]);
                foreach (DataRow r in sz.Select("account='" + dr["accountID"].ToString().Replace("'", "''") + "'"))
                {
                    yue += r["je"] == DBNull.Value ? 0 : Convert.ToDecimal(r["je"]);
                }
                dr["yue"] = yue;
                if (dr["edu"] != DBNull.Value)
                {
                    dr["keyong"] = Convert.ToDecimal(dr["edu"]) + yue;
                }
            }
            return dt;
        }

        /// <summary>列表按列名(DataPropertyName)从 dt 取值</summary>
        private static void Tian(DataGridView dgv, DataTable dt)
        {
            dgv.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                int i = dgv.Rows.Add();
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    dgv.Rows[i].Cells[c.Index].Value = dr[c.DataPropertyName];
                }
            }
        }

        private void AccountFill()
        {
            Tian(jm_dgv_Account, Zhanghu(XianShi, ""));
        }

        private void XianJinFill()
        {
            Tian(jm_dgv_XianJin, Zhanghu(XianShi, "and DataZDMX.name=@p0", "现金账户"));
        }

        /// <summary>银行账户中种类(account.zhlx)为 zhlx 的账户(n 是各页签配对的编号，查询不用)</summary>
        private void DingQiFill(string zhlx, int n, DataGridView dgv)
        {
            Tian(dgv, Zhanghu(XianShi, "and account.zhlx=@p0", zhlx));
        }

        private void HuoQiFill(string zhlx, int n, DataGridView dgv)
        {
            Tian(dgv, Zhanghu(XianShi, "and account.zhlx=@p0", zhlx));
        }

        private void CreditCardFill()
        {
            Tian(jm_dgv_CreditCard, Zhanghu(XianShi, "and DataZDMX.name=@p0", "信用卡账户"));
        }

        /// <summary>自定义账户页签 tabName(Tag 为账户类型 mxID)的账户</summary>
        private void DYZDYAccountFill(string typeKey, string tabName)
        {
            Tian((DataGridView)jm_tc_Account.TabPages[tabName].Controls[0], Zhanghu(XianShi, "and account.accounttype=@p0", typeKey));
        }

        /// <summary>
        /// 会员功能：为每个自定义账户类型(账户类型中非系统内置的)建一个页签，排在 7 个固定页签之后；会员过期或未开通时没有这些页签
        /// </summary>
        private void ZDYAccountFill()
        {
            while (jm_tc_Account.TabPages.Count > 7)
            {
                TabPage old = jm_tc_Account.TabPages[7];
                jm_tc_Account.TabPages.Remove(old);
                old.Dispose();
            }
            if (CheckQX.GetGuoQi("自定义账户"))
            {
                return;
            }
            foreach (DataRow dr in new DataZDMX().FillZD("账户类型", "and DataZDMX.xtmr='0'", true).Rows)
            {
                TabPage tp = new TabPage();
                tp.Name = dr["name"].ToString();
                tp.Tag = dr["mxID"].ToString();
                YeQian(tp, tp.Name, "accountname", "账户名称", "yue", "余额", "zhsyzt", "状态", "beizhu", "备注");
                jm_tc_Account.TabPages.Add(tp);
            }
        }

        /// <summary>自定义账户按钮与会员标志：会员有效为彩色，否则为灰色</summary>
        private void FillVIPImage()
        {
            bool guoqi = CheckQX.GetGuoQi("自定义账户");
            jm_tsbtn_ZDYAccount.Image = guoqi ? Resources.zdyzh_huise : Resources.zdyzh_hongse;
            jm_tslbl_VIP.Image = guoqi ? Resources.VIP灰色 : Resources.VIP;
            jm_tslbl_VIP.ToolTipText = guoqi ? "自定义账户为会员功能" : "会员";
        }
    }
}
