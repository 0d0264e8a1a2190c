/*
 * Event handlers for an account view that reload the list behind the selected tab. Tabs 0 to 6
 * each have a fixed fill method, and any tab past index 6 is loaded through DYZDYAccountFill using
 * that tab's Tag and Name. The two toolbar buttons open a modal dialog and then refresh, so the
 * refresh runs only after the dialog closes.
 */
using System;
using JMControls;
using System.Windows.Forms;
using dal;
using norneto;

namespace lc
{
    public partial class AccountLV : UCFather
    {
        /// <summary>
        /// Each fixed tab first sets XianShi to "全部" and then calls its fill method, so switching
        /// tabs always starts from that value.
        /// </summary>
        private void jm_tc_Account_Click(object sender, EventArgs e)
        {
            if (jm_tc_Account.SelectedIndex == 0)
            {
                this.XianShi = "全部";
                this.AccountFill();
            }
            else if (jm_tc_Account.SelectedIndex == 1)
            {
                this.XianShi = "全部";
                this.XianJinFill();
            }
              //银行卡定期账户列表
            else if (jm_tc_Account.SelectedIndex == 2)
            {
                this.XianShi = "全部";
                // Tabs 2 to 5 share DingQiFill and HuoQiFill and differ only in the label, number
                // and grid they pass; for example, tab 2 passes "银行卡定期", 22 and jm_dgv_BankDingQi.
                this.DingQiFill("银行卡定期", 22, jm_dgv_BankDingQi);
            }
             //银行卡活期账户列表
            else if (jm_tc_Account.SelectedIndex == 3)
            {
                this.XianShi = "全部";
                this.HuoQiFill("银行卡活期", 43, jm_dgv_BankHuoQi);
            }
            //存折定期账户列表
            else if (jm_tc_Account.SelectedIndex == 4)
            {
                this.XianShi = "全部";
                this.DingQiFill("定期存折", 58, jm_dgv_CunZeDingQi);
            }
            //存折活期账户列表
            else if (jm_tc_Account.SelectedIndex == 5)
            {
                this.XianShi = "全部";
                this.HuoQiFill("活期存折", 79, jm_dgv_CunZeHuoQi);
            }
            else if (jm_tc_Account.SelectedIndex == 6)
            {
                this.XianShi = "全部";
                this.CreditCardFill();
            }

            else if (jm_tc_Account.SelectedIndex > 6)//VIP自定义账户列表
            {
                // Custom tabs keep the current XianShi. Their Tag must be set, or the ToString
                // call throws a NullReferenceException.
                this.DYZDYAccountFill(jm_tc_Account.SelectedTab.Tag.ToString(),jm_tc_Account.SelectedTab.Name);
            }
        }

        private void jm_btn_Select_Click(object sender, EventArgs e)
        {
        }

        private void jm_tsbtn_ZDYAccount_Click(object sender, EventArgs e)
        {

            // ShowDialog blocks, so the VIP image, custom tabs and skin reload only after the
            // dialog closes.
            FrmZDYAccount frm = new FrmZDYAccount();
            frm.ShowDialog();
            this.FillVIPImage();
            this.ZDYAccountFill();
            LoadSkin();

        }

        private void jm_tsbtn_AccountGL_Click(object sender, EventArgs e)
        {    

            // Repeats the tab dispatch without resetting XianShi, so the current value carries
            // into the reload.
            FrmAccountGL frm = new FrmAccountGL(false);
            frm.ShowDialog();
            FillVIPImage();
            if (jm_tc_Account.SelectedIndex == 0)
            {
                this.AccountFill();
            }
            else if (jm_tc_Account.SelectedIndex == 1)
            {
                this.XianJinFill();
            }
            //银行卡定期账户列表
            else if (jm_tc_Account.SelectedIndex == 2)
            {
                this.DingQiFill("银行卡定期", 22, jm_dgv_BankDingQi);
            }
            //银行卡活期账户列表
            else if (jm_tc_Account.SelectedIndex == 3)
            {
                this.HuoQiFill("银行卡活期", 43, jm_dgv_BankHuoQi);
            }
            //存折定期账户列表
            else if (jm_tc_Account.SelectedIndex == 4)
            {
                this.DingQiFill("定期存折", 58, jm_dgv_CunZeDingQi);
            }
            //存折活期账户列表
            else if (jm_tc_Account.SelectedIndex == 5)
            {
                this.HuoQiFill("活期存折", 79, jm_dgv_CunZeHuoQi);
            }
            else if (jm_tc_Account.SelectedIndex == 6)
            {
                this.CreditCardFill();
            }

            else if (jm_tc_Account.SelectedIndex > 6)//VIP自定义账户列表
            {
                this.DYZDYAccountFill(jm_tc_Account.SelectedTab.Tag.ToString(), jm_tc_Account.SelectedTab.Name);
            }
        }
    }
}
