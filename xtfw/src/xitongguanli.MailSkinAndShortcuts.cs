/*
 * Handlers for the system settings page: mail accounts, skin colour and theme, a numeric setting
 * and currency stored in Boss, and dragging program shortcuts out of a list view. Saving a mail
 * account checks the inputs in a fixed order, writes through MailDAL with the address, its local
 * part and the password encrypted by jiajiemi, and then mirrors the row into jm_dgv_youxiang. The
 * skin handlers write A, R, G and B values into Skin.xml under the startup path, set
 * DebugFoldClass, and raise SkinChanged. The drag handlers create .lnk files through WSH and hand
 * their paths to DoDragDrop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using dal;
using DbHeapPer;
using norneto;
using JMControls;
using System.Drawing;
using IWshRuntimeLibrary;
using System.Text.RegularExpressions;
namespace xtfw
{
    public partial class xitongguanli : UCFather
    {
        /// <summary>
        /// The checks run in order and only the first failure is shown, in which case nothing is
        /// written. The port is only checked for non-empty and is then used only in the grid.
        /// </summary>
        private void CSHSave_Click(object sender, EventArgs e)
        {
            if (jm_txt_bianhao.Text == "")
            {
                MessageBox.Show("编号不能为空！");
            }
            else if (jm_combox_yonghu.SelectedValue == null)
            {
                MessageBox.Show("账号不能为空！");
            }
            else if (jm_txt_email.Text.Trim() == "")
            {
                MessageBox.Show("E-Mail不能为空！");
            }
            else if (!Regex.IsMatch(jm_txt_email.Text.Trim(), @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"))
            {
                MessageBox.Show(jm_txt_email.Text.Trim() + "非合法邮箱！");
            }
            else if (jm_txt_yxpswd.Text.Trim() == "")
            {
                MessageBox.Show("邮箱密码不能为空！");
            }
            else if (jm_combox_fwq.SelectedValue == null)
            {
                MessageBox.Show("服务器(SMTP)不能为空！");
            }
            else if (jm_txt_duankou.Text == "")
            {
                MessageBox.Show("服务器端口不能为空！");
            }
            else
            {
                MailDAL mdal = new MailDAL();
                jiajiemi jjm = new jiajiemi();
                // A count of "0" for this mailID, with quotes doubled, selects the insert path.
                // Otherwise the existing record is updated.
                if (mdal.SelectEmail("count(*)", "where mailID='" + jm_txt_bianhao.Text.Replace("'", "''") + "'") == "0")
                {
                    mdal.InsertMail(jm_txt_bianhao.Text, jm_combox_yonghu.SelectedValue.ToString(), jjm.jiami(jm_txt_email.Text.Trim()), jjm.jiami(jm_txt_email.Text.Trim().Substring(0, jm_txt_email.Text.Trim().IndexOf('@'))), jjm.jiami(jm_txt_yxpswd.Text.Trim()), jm_combox_fwq.SelectedValue.ToString(), "0");//新增
                    // The new row is the last one, and its account and server cells show the combo
                    // boxes' display text, not their values.
                    jm_dgv_youxiang.Rows.Add();
                    jm_dgv_youxiang.Rows[jm_dgv_youxiang.Rows.Count - 1].Cells["mailID"].Value = jm_txt_bianhao.Text;
                    jm_dgv_youxiang.Rows[jm_dgv_youxiang.Rows.Count - 1].Cells["bianhao"].Value = jm_combox_yonghu.Text;
                    jm_dgv_youxiang.Rows[jm_dgv_youxiang.Rows.Count - 1].Cells["Email"].Value = jm_txt_email.Text.Trim();
                    jm_dgv_youxiang.Rows[jm_dgv_youxiang.Rows.Count - 1].Cells["smtp"].Value = jm_combox_fwq.Text;
                    jm_dgv_youxiang.Rows[jm_dgv_youxiang.Rows.Count - 1].Cells["duankou"].Value = jm_txt_duankou.Text;
                }
                else
                {
                    // If the existing record is flagged chushiEMail='1', a sync entry with the new
                    // encrypted address is created before the record is overwritten.
                    if (mdal.SelectEmail("count(*)", "where mailID='" + jm_txt_bianhao.Text.Replace("'", "''") + "' and chushiEMail='1'") != "0")
                    {
                        xinxitongbu mhgc = new xinxitongbu();
                        mhgc.CreatTongBu(xinxitongbu.TongbuType.YONGXIANG, jjm.jiami(jm_txt_email.Text.Trim()), xinxitongbu.GuanLianType.邮箱);
                    }
                    mdal.updateMail(jm_txt_bianhao.Text, jm_combox_yonghu.SelectedValue.ToString(), jjm.jiami(jm_txt_email.Text.Trim()), jjm.jiami(jm_txt_email.Text.Trim().Substring(0, jm_txt_email.Text.Trim().IndexOf('@'))), jjm.jiami(jm_txt_yxpswd.Text.Trim()), jm_combox_fwq.SelectedValue.ToString());//修改
                    // The edit path writes into the grid row that carries this mailID, whatever
                    // row is currently selected.
                    DataGridViewRow editRow = jm_dgv_youxiang.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => !r.IsNewRow && jm_txt_bianhao.Text == Convert.ToString(r.Cells["mailID"].Value));
                    if (editRow != null)
                    {
                        editRow.Cells["mailID"].Value = jm_txt_bianhao.Text;
                        editRow.Cells["bianhao"].Value = jm_combox_yonghu.Text;
                        editRow.Cells["Email"].Value = jm_txt_email.Text.Trim();
                        editRow.Cells["smtp"].Value = jm_combox_fwq.Text;
                        editRow.Cells["duankou"].Value = jm_txt_duankou.Text;
                    }
                }
                // Both paths end the same way: edit mode is turned off and the three text boxes
                // are cleared, while the combo boxes and the port keep their values.
                SetEditMode(false);
                jm_txt_bianhao.Text = "";
                jm_txt_email.Text = "";
                jm_txt_yxpswd.Text = "";
            }
        }

        /// <summary>
        /// Discards the form input without writing anything, using the same reset as a successful
        /// save.
        /// </summary>
        private void CSHCancel_Click(object sender, EventArgs e)
        {
            SetEditMode(false);
            jm_txt_bianhao.Text = "";
            jm_txt_email.Text = "";
            jm_txt_yxpswd.Text = "";
        }

        private void jm_dgv_youxiang_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            SetEditMode(false);
            jm_txt_bianhao.Text = jm_dgv_youxiang.Rows[e.RowIndex].Cells["mailID"].Value.ToString();
            // The combo boxes are set by Text, matching what the save path wrote into the grid.
            jm_combox_yonghu.Text = jm_dgv_youxiang.Rows[e.RowIndex].Cells["bianhao"].Value.ToString();
            jm_txt_email.Text = jm_dgv_youxiang.Rows[e.RowIndex].Cells["Email"].Value.ToString();
            jm_combox_fwq.Text = jm_dgv_youxiang.Rows[e.RowIndex].Cells["smtp"].Value.ToString();
            jm_txt_duankou.Text = jm_dgv_youxiang.Rows[e.RowIndex].Cells["duankou"].Value.ToString();
        }
        private void jm_pb_shangfang_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBox1.BackColor = colorDialog1.Color;
                // The colour is stored as four separate entries, for example A=255, R=51, G=161,
                // B=224.
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorA']", "value", colorDialog1.Color.A.ToString());
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorR']", "value", colorDialog1.Color.R.ToString());
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorG']", "value", colorDialog1.Color.G.ToString());
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorB']", "value", colorDialog1.Color.B.ToString());
                DebugFoldClass.Colorskin = pictureBox1.BackColor;
                // LoadSkin runs only when SkinChanged has subscribers.
                if (SkinChanged != null)
                {
                    SkinChanged();
                    LoadSkin();
                }
            }
        }
        private void jmNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the value within 1..20 before storing it. The UPDATE has no WHERE clause, so
            // every Boss row receives the value.
            if (jmNumericUpDown1.Value < 1) { jmNumericUpDown1.Value = 1; }
            else if (jmNumericUpDown1.Value > 20) { jmNumericUpDown1.Value = 20; }
            BossDAL bdal=new BossDAL();
            bdal.UpdateBoss("update Boss set HLGXPL=" + jmNumericUpDown1.Value);
        }

        private void jmCboSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(jmCboSkin.Text.Trim()))
            {
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='MainSkin']", "value", jmCboSkin.Text);//写入选择整体皮肤文件
                DebugFoldClass.Dqskin = jmCboSkin.Text.Trim();
                // The three named skins map to fixed colours. Any other name keeps pictureBox1's
                // current colour, which is still written back below.
                if (jmCboSkin.Text == "默认") { pictureBox1.BackColor = Color.FromArgb(51, 161, 224); }
                else if (jmCboSkin.Text == "女性") { pictureBox1.BackColor = Color.FromArgb(255, 134, 192); }
                else if (jmCboSkin.Text == "个性") { pictureBox1.BackColor = Color.FromArgb(147, 209, 66); }
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorA']", "value", pictureBox1.BackColor.A.ToString());
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorR']", "value", pictureBox1.BackColor.R.ToString());
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorG']", "value", pictureBox1.BackColor.G.ToString());
                XmlHelper.Update(Application.StartupPath + @"\Skin.xml", "/skin/add[@key='FormColorB']", "value", pictureBox1.BackColor.B.ToString());
                DebugFoldClass.Colorskin = pictureBox1.BackColor;
                // Unlike the colour picker, this path does not call LoadSkin.
                if (SkinChanged != null)
                {
                    SkinChanged();//强制刷新所有窗体
                }
            }
        }

        private void jmComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The selection is stored only while the field shijian equals "+"; other changes are
            // not saved.
            if (shijian == "+")
            {
                if (jmComboBox1.SelectedValue == null) { return; }
                BossDAL bd = new BossDAL();
                bd.UpdateBoss("update Boss set moneyID='" + jmComboBox1.SelectedValue.ToString().Replace("'", "''") + "'");
            }
        }
        /// <summary>
        /// Returns null when nothing is selected. Otherwise it creates or overwrites one shortcut
        /// per selected item, named after the item's Text and pointing at its Tag, and returns the
        /// paths in selection order. For example, "Notes" gives StartupPath\lnks\Notes.lnk.
        /// </summary>
        private string[] GetSelection()
        {
            if (listView1.SelectedItems.Count == 0)
                return null;
            string[] strResult = new string[listView1.SelectedItems.Count];
            int intTemp = 0;
            foreach (ListViewItem li in listView1.SelectedItems)
            {
                CreateShortcut2(Application.StartupPath + "\\lnks\\" + li.Text + ".lnk", li.Tag.ToString());
                strResult[intTemp++] = Application.StartupPath + "\\lnks\\" + li.Text + ".lnk";
            }
            return strResult;
        }
        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //This enables drag'n'drop from Listview to desktop or any other application
            //accepting files/or copying actions
            string[] selectedItems = GetSelection();
            if (selectedItems != null)
            {
                // Offered as a copy-only FileDrop, so a drop target receives copies of the .lnk
                // files.
                this.DoDragDrop(new DataObject(DataFormats.FileDrop, selectedItems), DragDropEffects.Copy);
            }
        }
        /// <summary>
        /// Accepts a drag only if it carries files and its allowed effects are exactly Copy. A
        /// source that allows Copy|Move gets None.
        /// </summary>
        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (e.AllowedEffect == DragDropEffects.Copy)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;

        }
        /// <summary>
        /// fame is the .lnk path to write and filefole is the shortcut target. The working
        /// directory is the startup path and the icon comes from Install.ico there.
        /// </summary>
        private void CreateShortcut2(string fame, string filefole)
        {
            WshShell shell = new WshShell();
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(fame);//路径
            shortcut.TargetPath = filefole;//指向
            shortcut.WorkingDirectory = Application.StartupPath;//工作目录
            shortcut.WindowStyle = 1;//应用程序窗口的状态及大小，用WshShellcut设置正常为1、最小化为7、最大化为3正常。
            shortcut.IconLocation = Application.StartupPath + @"\Install.ico";
            // Nothing exists on disk until Save writes the file.
            shortcut.Save();
        }
    }
}
