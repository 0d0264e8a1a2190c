/*
 * Backs a settings panel that loads every option from the single Boss row and related tables into
 * controls, then writes each change straight back with an UPDATE built from the control's Tag and
 * current value. The constructor fills everything while the static shijian flag is "-", which
 * makes every change handler return early, and flips it to "+" afterwards so only user edits are
 * saved. Covered areas are general startup and close behaviour, backup path, motto, currency and
 * skin, reminder lead times and send time, the alert sound list kept as .wav files in the Sound
 * folder, and the state and holiday grids.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using dal;
using System.Media;
using JMControls;
using norneto;

namespace xtfw
{
    public partial class xitongguanli : UCFather
    {
        /// <summary>
        /// Forwards subscriptions straight to the SkinChanged event, so handlers added here are
        /// raised wherever SkinChanged is raised.
        /// </summary>
        public event DelegatePDA.EventHandelNew ChangeSkin
        {
            add { SkinChanged += value; }
            remove { SkinChanged -= value; }
        }
        // Shared by the handlers of all four parts (see the constructor for shijian).
        private static string shijian;
        private static string countryId;
        private static string shengzhouid;
        private static int editrowindex;
        /// <summary>
        /// The order matters: Fill_BZ must bind the currency combo before FillGeneralSettings sets
        /// its SelectedValue, and GetFillyinxiao inside FillSendSettings must fill the sound grid
        /// before the stored sound row can be looked up.
        /// </summary>
        public xitongguanli()
        {
            InitializeComponent();
            LoadJMDataGridView.LoadJDGV(soundGrid, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(stateGrid, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(jm_dgv_shengzhou, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(jm_dgv_diqu, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(jm_dgv_jieri, Application.StartupPath);
            // These three are reset on every construction because they are static and shared by
            // all instances.
            editrowindex = -1;
            countryId = "";
            shengzhouid = "";
            // "-" mutes every handler that checks shijian while the Fill methods set checkbox,
            // radio, text and numeric values.
            shijian = "-";
            Fill_KJFS();
            Fill_BZ();
            FillGeneralSettings();
            FillSendSettings();
            FillStateAndHolidays();
            FillMailSettings();
            // From here on each control change is written to the database immediately.
            shijian = "+";
        }

        /// <summary>
        /// Leaves the combo with no selection; FillGeneralSettings then picks the stored moneyID.
        /// </summary>
        private void Fill_BZ()
        {
            DataZDMX dal = new DataZDMX();
            this.jmComboBox1.DataSource = dal.FillZD("币种", "", false);
            this.jmComboBox1.DisplayMember = "name";
            this.jmComboBox1.ValueMember = "mxID";
            this.jmComboBox1.SelectedIndex = -1;
        }

        /// <summary>
        /// Lists .exe files in the startup folder whose base name ends in "INK" as list items, each
        /// tagged with its full path.
        /// </summary>
        private void Fill_KJFS()
        {

            string AllUserProfileShortcutPath = Application.StartupPath;
            if (Directory.Exists(AllUserProfileShortcutPath))
            {
                string shortcut = "";
                string[] shortcuts = Directory.GetFiles(AllUserProfileShortcutPath, "*.exe");
                foreach (var item in shortcuts)
                {
                    shortcut = item;
                    string name = Path.GetFileName(item);
                    // Only the text before the first dot counts, so "MBLINK.exe" gives "MBLINK",
                    // which ends with "INK" and starts with "MB" and is shown under the first
                    // label.
                    string fileName = name.Split('.')[0];
                    if (fileName.EndsWith("INK"))
                    {
                        if (fileName.StartsWith("MB"))
                            fileName = "目标管理";
                        else if (fileName.StartsWith("RC"))
                            fileName = "日程任务";
                        ListViewItem lvi = new ListViewItem(fileName, 0);
                        lvi.Tag = shortcut;
                        listView1.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Reads Rows[0] of the Boss table without a row-count check, so at least one row must
        /// exist.
        /// </summary>
        private void FillGeneralSettings()
        {
            BossDAL bossdal = new BossDAL();
            DataTable Dtrh = bossdal.selectboss("");
            this.autoStartCheckBox.Checked = ToBool(Dtrh.Rows[0]["kaijiqidong"].ToString());
            this.jm_ckbox_rwtx.Checked = ToBool(Dtrh.Rows[0]["qidongtask"].ToString());
            this.jm_ckbox_jrtp.Checked = ToBool(Dtrh.Rows[0]["zuixiaohua"].ToString());
            this.jm_ckbox_tqyb.Checked = ToBool(Dtrh.Rows[0]["tianqi"].ToString());
            this.jm_ckbox_hyjm.Checked = ToBool(Dtrh.Rows[0]["huanying"].ToString());
            this.jm_ckbox_yhmm.Checked = ToBool(Dtrh.Rows[0]["denglu"].ToString());
            this.jm_ckbox_gbts.Checked = ToBool(Dtrh.Rows[0]["CloseSave"].ToString());
            this.jm_ckbox_beifen.Checked = ToBool(Dtrh.Rows[0]["backupxx"].ToString());
            this.jm_txt_path.Text = Dtrh.Rows[0]["path"].ToString();
            // Setting a NumericUpDown outside its Minimum–Maximum throws
            // ArgumentOutOfRangeException, so the stored number must fit the control.
            this.jmNumericUpDown1.Value = Convert.ToInt32(Dtrh.Rows[0]["HLGXPL"].ToString());
            // caozuo holds both the on/off flag and the chosen action: "0" leaves the box
            // unchecked, while "1", "2" or "3" checks it and selects the matching radio.
            string caozuo = Dtrh.Rows[0]["caozuo"].ToString();
            this.jm_ckbox_guanbi.Checked = ToBool(caozuo);
            switch (caozuo)
            {
                case "1":
                    this.closeMinimizeRadio.Checked = true;
                    break;
                case "2":
                    this.jm_rdbtn_tuichu.Checked = true;
                    break;
                case "3":
                    this.jm_rdbtn_beifen.Checked = true;
                    break;
            }
            this.jm_txt_geyan.Text = Dtrh.Rows[0]["geyan"].ToString();
            pictureBox1.BackColor = DebugFoldClass.Colorskin;
            // Each subfolder of JMSkins becomes a skin choice, listed by folder name.
            string[] skins = Directory.GetDirectories(Application.StartupPath + "\\JMSkins");
            foreach (string skin in skins)
            {
                this.jmCboSkin.Items.Add(Path.GetFileName(skin));
            }
            this.jmCboSkin.Text = DebugFoldClass.Dqskin;
            this.jmComboBox1.SelectedValue = Dtrh.Rows[0]["moneyID"].ToString();
        }

        /// <summary>
        /// Only the exact string "0" is false; an empty or any other value counts as true.
        /// </summary>
        private bool ToBool(string value)
        {
            if (value == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The path text is set before the backup box is checked, so if that box's handler runs
        /// tcbeifen it finds a non-empty path and accepts the change instead of unchecking it.
        /// </summary>
        private void jm_btn_path_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.jm_txt_path.Text = folderBrowserDialog1.SelectedPath;
                this.jm_ckbox_beifen.Checked = true;
                BossDAL bossdal = new BossDAL();
                // Doubling single quotes keeps a path such as O'Neil inside the SQL literal.
                bossdal.UpdateBoss("update Boss set path='" + folderBrowserDialog1.SelectedPath.Replace("'", "''") + "'");
            }
        }

        /// <summary>
        /// One handler for several checkboxes: each box's Tag names the Boss column it writes, and
        /// its Name picks any extra step.
        /// </summary>
        private void jm_ckbox_qddlgb_CheckedChanged(object sender, EventArgs e)
        {
            if (shijian == "-")
                return;
            JMCheckBox ckbox = sender as JMCheckBox;
            switch (ckbox.Name)
            {
                case "jm_ckbox_kjqd":
                    SetAutoStart(ckbox.Checked);
                    break;
                case "jm_ckbox_yhmm":
                    // Turning this option off requires confirmation in Frm_autodenglu; if it is
                    // not confirmed the box is re-checked and nothing is written here.
                    if (!ckbox.Checked)
                    {
                        Frm_autodenglu autodenglu = new Frm_autodenglu();
                        autodenglu.ShowDialog();
                        if (!autodenglu.autodenglu)
                        {
                            ckbox.Checked = true;
                            return;
                        }
                    }
                    break;
                case "jm_ckbox_beifen":
                    // tcbeifen may uncheck the box; returnvalue below reads the current Checked
                    // state, so "0" is then stored.
                    tcbeifen(ckbox);
                    break;
            }
            BossDAL bossdal = new BossDAL();
            bossdal.UpdateBoss("update Boss set " + ckbox.Tag + "='" + returnvalue(ckbox) + "'");
        }

        /// <summary>
        /// Produces the stored flag: "0" when unchecked, "1" when checked, except that the
        /// close-action box stores "2" or "3" when the exit or backup radio is selected, falling
        /// back to "1".
        /// </summary>
        private string returnvalue(JMCheckBox ckbox)
        {
            if (ckbox.Checked)
            {
                if (ckbox.Name == "jm_ckbox_guanbi")
                {
                    if (this.jm_rdbtn_tuichu.Checked)
                    {
                        return "2";
                    }
                    if (this.jm_rdbtn_beifen.Checked)
                    {
                        return "3";
                    }
                }
                return "1";
            }
            else
            {
                return "0";
            }
        }

        private void SetAutoStart(bool bl)
        {
            if (bl)
            {
                KaiJiQD.QD(true);
            }
            else
            {
                KaiJiQD.QD(false);
            }
        }

        /// <summary>
        /// Checking backup with an empty path shows a prompt and unchecks the box; unchecking
        /// clears the path both on screen and in the Boss row.
        /// </summary>
        private void tcbeifen(JMCheckBox ckbox)
        {
            if (ckbox.Checked)
            {
                if (this.jm_txt_path.Text.Trim() == "")
                {
                    MessageBox.Show("请选择备份路径！");
                    ckbox.Checked = false;
                }
            }
            else
            {
                this.jm_txt_path.Text = "";
                BossDAL bossdal = new BossDAL();
                bossdal.UpdateBoss("update Boss set path=''");
            }

        }

        /// <summary>
        /// Radios are saved only while the close-action box is on, and only for the radio that
        /// became checked; the one being cleared also fires and is ignored.
        /// </summary>
        private void jm_rdbtn_qddlgb_CheckedChanged(object sender, EventArgs e)
        {
            if (shijian == "-")
                return;
            if (this.jm_ckbox_guanbi.Checked)
            {
                JMRadioButton rdbtn = sender as JMRadioButton;
                if (rdbtn.Checked)
                {
                    BossDAL bossdal = new BossDAL();
                    // The radio's Tag carries the caozuo code ("1", "2" or "3") matching the cases
                    // in FillGeneralSettings.
                    bossdal.UpdateBoss("update Boss set caozuo='" + rdbtn.Tag.ToString() + "'");
                }
            }
        }

        /// <summary>
        /// Saves on every keystroke, so the stored motto always equals the text box.
        /// </summary>
        private void jm_txt_geyan_TextChanged(object sender, EventArgs e)
        {
            if (shijian == "-")
                return;
            BossDAL bossdal = new BossDAL();
            bossdal.UpdateBoss("update Boss set geyan='" + this.jm_txt_geyan.Text.Replace("'", "''") + "'");
        }


        /// <summary>
        /// An empty jishifasong means timed sending is off; the lead-time columns use "0" for off,
        /// and any other value is both "on" and the day count shown in the matching NumericUpDown.
        /// </summary>
        private void FillSendSettings()
        {
            BossDAL bossdal = new BossDAL();
            DataTable Dtrh = bossdal.selectboss("");
            this.jm_ckbox_srwhyj.Checked = ToBoolWithEmpty(Dtrh.Rows[0]["jishifasong"].ToString());
            if (Dtrh.Rows[0]["jishifasong"].ToString() != "")
            {
                dtpfasong.Value = Convert.ToDateTime(Dtrh.Rows[0]["jishifasong"].ToString());
            }
            this.jm_ckbox_tjhy.Checked = ToBool(Dtrh.Rows[0]["tjhy"].ToString());
            this.jm_ckbox_srtx.Checked = ToBoolWithEmpty(Dtrh.Rows[0]["shengritiqian"].ToString());
            // When the value is "0" the NumericUpDown keeps its designer default, so re-enabling
            // the box later stores that default.
            if (Dtrh.Rows[0]["shengritiqian"].ToString() != "0")
            {
                this.birthdayDaysUpDown.Value = Convert.ToDecimal(Dtrh.Rows[0]["shengritiqian"].ToString());
            }
            this.jm_ckbox_rcrwtx.Checked = ToBoolWithEmpty(Dtrh.Rows[0]["richengtiqian"].ToString());
            if (Dtrh.Rows[0]["richengtiqian"].ToString() != "0")
            {
                this.numericUpDown1.Value = Convert.ToDecimal(Dtrh.Rows[0]["richengtiqian"].ToString());
            }
            this.jm_ckbox_jrtx.Checked = ToBoolWithEmpty(Dtrh.Rows[0]["jieritiqian"].ToString());
            if (Dtrh.Rows[0]["jieritiqian"].ToString() != "0")
            {
                this.numericUpDown2.Value = Convert.ToDecimal(Dtrh.Rows[0]["jieritiqian"].ToString());
            }
            this.jm_ckbox_mimax.Checked = ToBoolWithEmpty(Dtrh.Rows[0]["MiMaXTQ"].ToString());
            if (Dtrh.Rows[0]["MiMaXTQ"].ToString() != "0")
            {
                this.numericUpDown3.Value = Convert.ToDecimal(Dtrh.Rows[0]["MiMaXTQ"].ToString());
            }
            // The sound grid must be filled before the saved Soundpath can be matched to a row.
            GetFillyinxiao();
            if (Dtrh.Rows[0]["Soundpath"].ToString() != "")
            {
                string index = GetDGVindex(Dtrh.Rows[0]["Soundpath"].ToString());
                if (index != "")
                {
                    int rowIndex = Convert.ToInt32(index);
                    // CurrentCell must be a visible cell, so the first visible column of the
                    // matching row is used, e.g. if column 0 is hidden and column 1 shown, row 2
                    // selects Cells[1].
                    for (int i = 0; i < this.soundGrid.Columns.Count; i++)
                    {
                        if (this.soundGrid.Columns[i].Visible)
                        {
                            this.soundGrid.CurrentCell = this.soundGrid.Rows[rowIndex].Cells[i];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// msg is an SQL value fragment: quoted for the text columns, bare numbers for the
        /// lead-time columns, and the bare default "0" when a lead-time box is unchecked.
        /// </summary>
        private void jm_ckbox_txtqqfs_CheckedChanged(object sender, EventArgs e)
        {
            if (shijian == "-")
                return;
            string msg = "0";
            JMCheckBox ckbox = sender as JMCheckBox;
            switch (ckbox.Name)
            {
                case "jm_ckbox_srwhyj":
                    if (ckbox.Checked)
                    {
                        // Stores the picker's short time string; an empty string ('') marks
                        // sending as off, which ToBoolWithEmpty reads as false.
                        msg = "'" + dtpfasong.Value.ToShortTimeString() + "'";
                    }
                    else
                    {
                        msg = "''";
                    }
                    break;
                case "jm_ckbox_tjhy":
                    if (ckbox.Checked)
                    {
                        if (IsReferEmailComplete())
                        {
                            msg = "'1'";
                        }
                        else
                        {
                            // Unchecking here raises CheckedChanged again, and that nested call
                            // takes the unchecked branch; the outer call returns so nothing is
                            // written twice.
                            ckbox.Checked = false;
                            MessageBox.Show("启用推荐好友功能时，初始邮箱信息必须填写齐全并且准确无误！");
                            jmTabControl1.SelectedTab = tabPage4;
                            return;
                        }
                    }
                    else
                    {
                        msg = "'0'";
                    }
                    break;
                case "jm_ckbox_srtx":
                    if (ckbox.Checked)
                    {
                        // Checking a lead-time box stores the NumericUpDown's current value, e.g.
                        // 3 gives "update Boss set <Tag>=3".
                        msg = this.birthdayDaysUpDown.Value.ToString();
                    }
                    break;
                case "jm_ckbox_rcrwtx":
                    if (ckbox.Checked)
                    {
                        msg = this.numericUpDown1.Value.ToString();
                    }
                    break;
                case "jm_ckbox_jrtx":
                    if (ckbox.Checked)
                    {
                        msg = this.numericUpDown2.Value.ToString();
                    }
                    break;
                case "jm_ckbox_mimax":
                    if (ckbox.Checked)
                    {
                        msg = this.numericUpDown3.Value.ToString();
                    }
                    break;

            }
            BossDAL bossdal = new BossDAL();
            bossdal.UpdateBoss("update Boss set " + ckbox.Tag + "=" + msg);
        }

        //查email常规、推荐好友的初始参数，不为空返回true，反之返回false
        private bool IsReferEmailComplete()
        {
            MailDAL maildal = new MailDAL();
            DataTable dt = maildal.SelectEmail("where chushiEMail='1'");
            if (dt.Rows.Count == 0)
                return false;
            if (string.IsNullOrEmpty(dt.Rows[0]["bianhao"].ToString()))
                return false;
            if (string.IsNullOrEmpty(dt.Rows[0]["Email"].ToString()))
                return false;
            if (string.IsNullOrEmpty(dt.Rows[0]["MailName"].ToString()))
                return false;
            if (string.IsNullOrEmpty(dt.Rows[0]["MailPwd"].ToString()))
                return false;
            if (string.IsNullOrEmpty(dt.Rows[0]["mail.smtp"].ToString()))
                return false;
            return true;
        }

        /// <summary>
        /// Unlike ToBool, an empty string also counts as false, matching columns where '' means
        /// off.
        /// </summary>
        private bool ToBoolWithEmpty(string value)
        {
            if (value == "" || value == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A new time is stored only while timed sending is on; otherwise the column stays '' so
        /// the option remains off.
        /// </summary>
        private void dtpfasong_ValueChanged(object sender, EventArgs e)
        {
            if (shijian == "-")
                return;
            if (this.jm_ckbox_srwhyj.Checked)
            {
                BossDAL bossdal = new BossDAL();
                bossdal.UpdateBoss("update Boss set jishifasong='" + dtpfasong.Value.ToShortTimeString() + "'");
            }
        }

        /// <summary>
        /// Writes a new lead time only while its checkbox is on, so changes made while off are not
        /// stored and the column keeps 0.
        /// </summary>
        private void NumericUpDown_txtqqfs_ValueChanged(object sender, EventArgs e)
        {
            if (shijian == "-")
                return;
            string msg = "";
            NumericUpDown numupd = sender as NumericUpDown;
            switch (numupd.Name)
            {
                // The case is chosen by the control's Name, while the value read is
                // birthdayDaysUpDown's.
                case "jm_nud_lxhao":
                    if (this.jm_ckbox_srtx.Checked)
                    {
                        msg = this.birthdayDaysUpDown.Value.ToString();
                    }
                    break;
                case "numericUpDown1":
                    if (this.jm_ckbox_rcrwtx.Checked)
                    {
                        msg = this.numericUpDown1.Value.ToString();
                    }
                    break;
                case "numericUpDown2":
                    if (this.jm_ckbox_jrtx.Checked)
                    {
                        msg = this.numericUpDown2.Value.ToString();
                    }
                    break;
                case "numericUpDown3":
                    if (this.jm_ckbox_mimax.Checked)
                    {
                        msg = this.numericUpDown3.Value.ToString();
                    }
                    break;

            }
            if (msg != "")
            {
                BossDAL bossdal = new BossDAL();
                bossdal.UpdateBoss("update Boss set " + numupd.Tag + "=" + msg);
            }
        }

        /// <summary>
        /// Lists every .wav in the Sound folder into the grid with name and full path;
        /// DirectoryInfo.GetFiles throws if that folder is absent.
        /// </summary>
        private void GetFillyinxiao()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Soundname", typeof(string));
            dt.Columns.Add("Soundpath", typeof(string));
            DirectoryInfo theFolder = new DirectoryInfo(Application.StartupPath + "/Sound");
            foreach (FileInfo NextFile in theFolder.GetFiles("*.wav"))
            {
                DataRow newRow = dt.NewRow();
                newRow["Soundname"] = NextFile.Name;
                newRow["Soundpath"] = NextFile.FullName;
                dt.Rows.Add(newRow);
            }
            // With no .wav files the grid is left as it was rather than cleared.
            if (dt.Rows.Count != 0)
            {
                this.soundGrid.Rows.Clear();
                this.soundGrid.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.soundGrid.Rows[i].Cells["Soundname"].Value = dt.Rows[i]["Soundname"].ToString();
                    this.soundGrid.Rows[i].Cells["Soundpath"].Value = dt.Rows[i]["Soundpath"].ToString();
                }
            }
        }

        /// <summary>
        /// RowIndex is -1 for header clicks, which are ignored; a row click previews the sound and
        /// saves its path as the chosen alert.
        /// </summary>
        private void jm_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (shijian == "-")
            {
                return;
            }
            SoundPlayer player = new SoundPlayer(soundGrid.Rows[e.RowIndex].Cells["Soundpath"].Value.ToString());
            // SoundPlayer.Play returns at once and plays on another thread, so the save below is
            // not delayed by playback.
            player.Play();
            BossDAL bossdal = new BossDAL();
            bossdal.UpdateBoss("update Boss set Soundpath='" + soundGrid.Rows[e.RowIndex].Cells["Soundpath"].Value.ToString().Replace("'", "''") + "'");
        }

        /// <summary>
        /// Clicks whose Y lies within the column header band are ignored; a right click opens the
        /// add/delete menu near the cursor.
        /// </summary>
        private void jm_dgv_MouseClick(object sender, MouseEventArgs e)
        {
            if (soundGrid.ColumnHeadersHeight > e.Y)
            {
                return;
            }
            if (e.Button.ToString() == "Right")
            {
                RightKey_Sound RKRS = new RightKey_Sound();
                RKRS.MenueClike += new RightKey_Sound.ClikeEventHandel(RightKey_Sound_MenueClike);
                RKRS.Stype = ShowType.AtNowPoint;
                Screen sc = Screen.PrimaryScreen;
                int w = Control.MousePosition.X + 5;
                int h = Control.MousePosition.Y;
                // Keeps the menu on screen, e.g. with a working area 1040 high, a menu 100 high
                // and the cursor at Y 1000, h becomes 940.
                if (RKRS.Height + Control.MousePosition.Y > sc.WorkingArea.Height)
                    h = sc.WorkingArea.Height - RKRS.Height;
                if (RKRS.Width + Control.MousePosition.X + 5 > sc.WorkingArea.Width)
                    w = sc.WorkingArea.Width - RKRS.Width - 5;
                RKRS.Location = new Point(w, h);
                RKRS.Show();
            }
        }

        /// <summary>
        /// Dispatches on the clicked menu item's name to the add or delete routine.
        /// </summary>
        private void RightKey_Sound_MenueClike(string labname)
        {
            switch (labname)
            {
                case "tlsp_add":
                    insertyinxiao();
                    break;
                case "tlsp_delete":
                    deleteyinxiao();
                    break;

            }
        }

        private void insertyinxiao()
        {
            jm_ofd_appendix.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            jm_ofd_appendix.Filter = "Office Documents(*.wav)|*.wav";
            jm_ofd_appendix.RestoreDirectory = true;
            if (jm_ofd_appendix.ShowDialog() == DialogResult.Cancel)
            { return; }
            // Names are compared exactly, so a file differing only by letter case is not treated
            // as a duplicate.
            for (int i = 0; i < this.soundGrid.Rows.Count; i++)
            {
                if (this.soundGrid.Rows[i].Cells["Soundname"].Value.ToString() == this.jm_ofd_appendix.SafeFileName)
                {
                    MessageBox.Show("音效已存在不可新增！");
                    return;
                }
            }
            // Clears read-only on the target first, since File.Copy cannot overwrite a read-only
            // file.
            ClearReadOnly(Application.StartupPath + "/Sound/" + jm_ofd_appendix.SafeFileName);
            System.IO.File.Copy(jm_ofd_appendix.FileName, Application.StartupPath + "/Sound/" + this.jm_ofd_appendix.SafeFileName, true);
            this.soundGrid.Rows.Add();
            this.soundGrid.Rows[soundGrid.Rows.Count - 1].Cells["Soundname"].Value = this.jm_ofd_appendix.SafeFileName;
            this.soundGrid.Rows[soundGrid.Rows.Count - 1].Cells["Soundpath"].Value = Application.StartupPath + "/Sound/" + this.jm_ofd_appendix.SafeFileName;
        }

        //删除
        private void deleteyinxiao()
        {
            // Removes the selected sound files from disk and grid after one confirmation listing
            // their names.
            if (this.soundGrid.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < this.soundGrid.SelectedRows.Count; i++)
            {
                sb.Append(this.soundGrid.SelectedRows[i].Cells["Soundname"].Value.ToString() + ",");
            }
            if (MessageBox.Show("是否删除 " + sb.ToString().TrimEnd(',') + " ？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Runs backwards because each RemoveAt shrinks SelectedRows, so index i stays valid
            // for the remaining selected rows.
            for (int i = this.soundGrid.SelectedRows.Count - 1; i >= 0; i--)
            {
                ClearReadOnly(this.soundGrid.SelectedRows[i].Cells["Soundpath"].Value.ToString());
                System.IO.File.Delete(this.soundGrid.SelectedRows[i].Cells["Soundpath"].Value.ToString());
                this.soundGrid.Rows.RemoveAt(this.soundGrid.SelectedRows[i].Index);
            }
            BossDAL bossdal = new BossDAL();
            // The stored alert sound is cleared after any deletion, whether or not it was one of
            // the deleted files.
            bossdal.UpdateBoss("update Boss set Soundpath=''");
        }

        /// <summary>
        /// Setting Attributes to Normal clears every attribute, not only read-only, e.g. a hidden
        /// flag is dropped too.
        /// </summary>
        private void ClearReadOnly(string filepath)
        {
            FileInfo FI = new FileInfo(filepath);
            if (FI.Attributes.ToString().IndexOf("ReadOnly") != -1)
            {
                FI.Attributes = FileAttributes.Normal;
            }
        }

        /// <summary>
        /// Returns the first row index whose path matches, as a string, or "" when none does, which
        /// FillSendSettings treats as no selection.
        /// </summary>
        private string GetDGVindex(string Soundpath)
        {
            for (int i = 0; i < this.soundGrid.Rows.Count; i++)
            {
                if (this.soundGrid.Rows[i].Cells["Soundpath"].Value.ToString() == Soundpath)
                {
                    return i.ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Fills the state grid and the holiday grid, each cleared first so reloading does not
        /// duplicate rows.
        /// </summary>
        private void FillStateAndHolidays()
        {
            State bll = new State();
            DataTable dt = bll.selectdt("");
            this.stateGrid.Rows.Clear();
            if (dt.Rows.Count != 0)
            {
                this.stateGrid.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.stateGrid.Rows[i].Cells["StateID"].Value = dt.Rows[i]["StateID"].ToString();
                    this.stateGrid.Rows[i].Cells["State"].Value = dt.Rows[i]["State"].ToString();
                }
            }

            jieritixing bllshengzhou = new jieritixing();
            DataTable dtshengzhou = bllshengzhou.selectdtjr("");
            this.jm_dgv_jieri.Rows.Clear();
            if (dtshengzhou.Rows.Count != 0)
            {
                this.jm_dgv_jieri.Rows.Add(dtshengzhou.Rows.Count);
                for (int i = 0; i < dtshengzhou.Rows.Count; i++)
                {
                    this.jm_dgv_jieri.Rows[i].Cells["jieriid"].Value = dtshengzhou.Rows[i]["jieriid"].ToString();
                    this.jm_dgv_jieri.Rows[i].Cells["jieriName"].Value = dtshengzhou.Rows[i]["jieriName"].ToString();
                    // Dates are parsed with the current culture and shown as yyyy-MM-dd, e.g. a
                    // stored 2023/1/5 becomes 2023-01-05.
                    this.jm_dgv_jieri.Rows[i].Cells["jieriTime"].Value = Convert.ToDateTime(dtshengzhou.Rows[i]["jieriTime"].ToString()).ToString("yyyy-MM-dd");
                    this.jm_dgv_jieri.Rows[i].Cells["rnrq"].Value = Convert.ToDateTime(dtshengzhou.Rows[i]["rnrq"].ToString()).ToString("yyyy-MM-dd");
                    bool nongli = false;
                    // Any nongli value other than "0" shows a checked box in the grid.
                    if (dtshengzhou.Rows[i]["nongli"].ToString() != "0")
                    {
                        nongli = true;
                    }
                    this.jm_dgv_jieri.Rows[i].Cells["nongli"].Value = nongli;
                }
            }
        }


    }
}
