/*
 * Shows a borderless confirmation dialog that, when the user picks 是, wipes the application's
 * data. It empties a fixed list of database tables through account.DeleteAll, clears password
 * fields through BossDAL, MenuSort and Menupassword, and deletes files and folders under the
 * startup directory and under paths looked up with MenuPath, recreating those folders empty. All
 * of this runs synchronously on the UI thread in one click handler, which advances progressBar1 by
 * one after each step. The steps don't depend on each other, and some of their errors are
 * swallowed, so a failure midway leaves the earlier tables already cleared. The dialog reports its
 * outcome through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dal;
using System.IO;

namespace xtfw
{
    /// <summary>
    /// 初始化
    /// </summary>
    public class FrmHuanYuan : Form
    {
        public FrmHuanYuan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_btn_OK_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled first so the wipe can't be started twice or cancelled
            // midway; neither is re-enabled, because the handler ends by setting DialogResult.
            jm_btn_OK.Enabled = false;
            jm_btn_Cancel.Enabled = false;
            // Each fixed folder path below is built from the executable's directory by string
            // concatenation.
            string Url = Application.StartupPath;

            account accDlg = new account();
            BossDAL bldal = new BossDAL();
            MenuPath MpGL = new MenuPath();
            MenuSort MSDlg = new MenuSort();
            Menupassword Mpdlg = new Menupassword();

            //清除固定资产登记
            accDlg.DeleteAll("assetsdengji");
            // progressBar1.Maximum is 28 and this handler adds exactly 28 steps; adding a step
            // without raising Maximum makes the last Value assignment go past Maximum and throw.
            progressBar1.Value += 1;

            //清除预算
            accDlg.DeleteAll("budget");
            progressBar1.Value += 1;

            //清除代办事项
            accDlg.DeleteAll("TaskDeal");
            progressBar1.Value += 1;

            //清除现金管理
            accDlg.DeleteAll("income");
            progressBar1.Value += 1;

            //清除银行账户管理
            accDlg.DeleteAll("bankaccount");
            progressBar1.Value += 1;

            //清除账户管理
            accDlg.DeleteAll("account");
            progressBar1.Value += 1;
            //清除图片文件
            DirectoryInfo dirInfo = new DirectoryInfo(Url + "\\Image");//裁目录下的文件放到 FileInfo[] finfo
            FileInfo[] finfo = dirInfo.GetFiles();
            for (int i = 0; i < finfo.Length; i++)  //length文件数
            {
                // assets.png is the only file in Image that is kept; every other file is deleted
                // one at a time, and a file that fails to delete is silently left in place.
                if (finfo[i].Name != "assets.png") //获取文件名
                {
                    try
                    {
                        File.Delete(Url + "\\Image\\" + finfo[i].Name);
                    }
                    catch
                    {

                    }
                }
            }
            progressBar1.Value += 1;

            //重置表单选择
            accDlg.DeleteAll("BBSelectFA");
            progressBar1.Value += 1;

            //清除软件服务密码
            bldal.UpdateBoss("update Boss set RJFWPassword=''");
            progressBar1.Value += 1;

            //清除日记
            accDlg.DeleteAll("Diary");
            try
            {
                // The recursive delete removes the folder and all its contents. The exception is
                // ignored so that a missing or locked folder doesn't stop the wipe, and the folder
                // is then recreated empty.
                Directory.Delete(Url + "\\Diary", true);
            }
            catch
            {

            }
            if (!Directory.Exists(Url + "Diary"))
            {
                Directory.CreateDirectory(Url + "\\Diary");
            }
            progressBar1.Value += 1;

            //清空理财任务分配
            accDlg.DeleteAll("licaitask");
            progressBar1.Value += 1;

            //清空节日问候语
            accDlg.DeleteAll("jieriwenhouyu");
            progressBar1.Value += 1;

            //清空新品活动数据
            accDlg.DeleteAll("XinHuoDongJiLu");
            progressBar1.Value += 1;

            //清空人际圈子数据
            accDlg.DeleteAll("RenMaiQuan");
            progressBar1.Value += 1;
            accDlg.DeleteAll("task");
            progressBar1.Value += 1;

            //清空绩效考核
            accDlg.DeleteAll("Target");
            progressBar1.Value += 1;
            try
            {
                Directory.Delete(Url + "\\Mbglfujian", true);
            }
            catch
            {

            }
            if (!Directory.Exists(Url + "\\Mbglfujian"))
            {
                Directory.CreateDirectory(Url + "\\Mbglfujian");
            }
            progressBar1.Value += 1;

            //清空客户表
            accDlg.DeleteAll("kehu");
            progressBar1.Value += 1;

            //清空联系人表
            accDlg.DeleteAll("linkman");
            progressBar1.Value += 1;

            //清空知识管理
            accDlg.DeleteAll("LoreManage");
            // The knowledge-base folders are read from MenuPath under these keys rather than built
            // from fixed paths. They must be fetched before deletion so the same folders can be
            // recreated empty afterwards.
            string stMP = MpGL.selectmp("MPHlore");
            string stMA = MpGL.selectmp("MPHappendix");
            try
            {
                Directory.Delete(stMP, true);
            }
            catch
            {

            }
            progressBar1.Value += 1;
            try
            {
                Directory.Delete(stMA, true);
            }
            catch
            {

            }
            progressBar1.Value += 1;
            if (!Directory.Exists(stMP))
            {
                Directory.CreateDirectory(stMP);
            }
            if (!Directory.Exists(stMA))
            {
                Directory.CreateDirectory(stMA);
            }
            progressBar1.Value += 1;

            //修改菜单管理
            MSDlg.UpdateMenuSort("Mifpassword='False'", "");
            progressBar1.Value += 1;
            Mpdlg.updatepswd("");
            progressBar1.Value += 1;
            accDlg.DeleteAll("Organization");
            progressBar1.Value += 1;

            //清空微记
            accDlg.DeleteAll("WeiJi");
            progressBar1.Value += 1;

            //清空项目数据
            accDlg.DeleteAll("XMmanagement");
            progressBar1.Value += 1;

            accDlg.DeleteAll("zhhz");
            progressBar1.Value += 1;

            // This is reached only if no step threw an uncaught exception. Setting DialogResult to
            // Yes closes a form shown with ShowDialog and tells the caller that the wipe ran.
            MessageBox.Show("数据初始化完成！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching any data.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null here because InitializeComponent never creates it, so only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.jm_btn_OK = new JMControls.JMButton();
            this.jm_btn_Cancel = new JMControls.JMButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(315, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "您确定要清除数据？\r\n\r\n    点击“是”将清除数据，否则取消清除数据。";
            // 
            // jm_btn_OK
            // 
            this.jm_btn_OK.Location = new System.Drawing.Point(77, 108);
            this.jm_btn_OK.Name = "jm_btn_OK";
            this.jm_btn_OK.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_OK.TabIndex = 2;
            this.jm_btn_OK.Text = "是";
            this.jm_btn_OK.UseVisualStyleBackColor = true;
            this.jm_btn_OK.Click += new System.EventHandler(this.jm_btn_OK_Click);
            // 
            // jm_btn_Cancel
            // 
            this.jm_btn_Cancel.Location = new System.Drawing.Point(203, 108);
            this.jm_btn_Cancel.Name = "jm_btn_Cancel";
            this.jm_btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_Cancel.TabIndex = 3;
            this.jm_btn_Cancel.Text = "否";
            this.jm_btn_Cancel.UseVisualStyleBackColor = true;
            this.jm_btn_Cancel.Click += new System.EventHandler(this.jm_btn_Cancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(17, 77);
            this.progressBar1.Maximum = 28;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeftLayout = true;
            this.progressBar1.Size = new System.Drawing.Size(312, 16);
            this.progressBar1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.jm_btn_OK);
            this.panel1.Controls.Add(this.jm_btn_Cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 150);
            this.panel1.TabIndex = 0;
            // 
            // FrmHuanYuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(345, 152);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHuanYuan";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private Label label1;
        /// <summary>
        /// jm_btn_OK is labelled 是 and starts the wipe; jm_btn_Cancel is labelled 否.
        /// </summary>
        private JMControls.JMButton jm_btn_OK;
        private JMControls.JMButton jm_btn_Cancel;
        private ProgressBar progressBar1;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;
    }
}
