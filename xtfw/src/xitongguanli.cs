/*
 * Builds the settings user control as a five-page tab control: startup, login and close options;
 * reminder lead times and sounds; country, province, area and holiday grids; a mailbox account
 * editor; and a shortcut list. The option checkboxes on the first page share one CheckedChanged
 * handler, and their Tag strings tell them apart. Each reminder checkbox on the second page has
 * the same Tag as its day spinner, such as "jieritiqian" on both jm_ckbox_jrtx and numericUpDown2,
 * so the shared handlers can pair them. The three close-action radio buttons carry Tags "1", "2"
 * and "3" and also share one handler.
 */
using System;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlTypes;
using IWshRuntimeLibrary;
using norneto;
using System.Drawing.Printing;

namespace xtfw
{
    public partial class xitongguanli : norneto.UCFather
    {
        System.ComponentModel.IContainer components;
        JMControls.JMTabControl jmTabControl1;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.Label label9;
        JMControls.JMComboBox jmComboBox1;
        System.Windows.Forms.Label label7;
        JMControls.JMComboBox jmCboSkin;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label4;
        JMControls.JMNumericUpDown jmNumericUpDown1;
        System.Windows.Forms.PictureBox pictureBox1;
        System.Windows.Forms.PictureBox jm_pb_shangfang;
        System.Windows.Forms.Label label3;
        JMControls.JMButton jm_btn_path;
        JMControls.JMTextBox jm_txt_geyan;
        JMControls.JMTextBox jm_txt_path;
        JMControls.JMRadioButton jm_rdbtn_beifen;
        JMControls.JMRadioButton jm_rdbtn_tuichu;
        /// <summary>
        /// Its Name is "jm_rdbtn_zxh", not the field name, so any lookup by control name must use
        /// that string; it starts checked, which makes Tag "1" the default close action.
        /// </summary>
        JMControls.JMRadioButton closeMinimizeRadio;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Panel panel1;
        JMControls.JMCheckBox jm_ckbox_guanbi;
        JMControls.JMCheckBox jm_ckbox_beifen;
        JMControls.JMCheckBox jm_ckbox_hyjm;
        JMControls.JMCheckBox jm_ckbox_gbts;
        JMControls.JMCheckBox jm_ckbox_tqyb;
        JMControls.JMCheckBox jm_ckbox_jrtp;
        JMControls.JMCheckBox jm_ckbox_yhmm;
        JMControls.JMCheckBox jm_ckbox_rwtx;
        /// <summary>
        /// Its Name is "jm_ckbox_kjqd" and its Tag is "kaijiqidong"; a search by Name will not find
        /// it under the field name.
        /// </summary>
        JMControls.JMCheckBox autoStartCheckBox;
        System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// This spinner and the other three day spinners on the reminders page allow 1 to 365 and
        /// are ReadOnly, so the value changes only through the arrows, never by typing.
        /// </summary>
        System.Windows.Forms.NumericUpDown numericUpDown3;
        JMControls.JMCheckBox jm_ckbox_mimax;
        System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Its Name is "jm_dgv". Its hidden Soundpath column holds the path for each visible
        /// Soundname row.
        /// </summary>
        JMControls.JMDataGridView soundGrid;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.NumericUpDown numericUpDown2;
        System.Windows.Forms.NumericUpDown numericUpDown1;
        /// <summary>
        /// Its Name is "jm_nud_lxhao", while its Tag "shengritiqian" matches jm_ckbox_srtx.
        /// </summary>
        System.Windows.Forms.NumericUpDown birthdayDaysUpDown;
        System.Windows.Forms.DateTimePicker dtpfasong;
        JMControls.JMCheckBox jm_ckbox_jrtx;
        JMControls.JMCheckBox jm_ckbox_rcrwtx;
        JMControls.JMCheckBox jm_ckbox_srtx;
        JMControls.JMCheckBox jm_ckbox_tjhy;
        JMControls.JMCheckBox jm_ckbox_srwhyj;
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.GroupBox groupBox5;
        JMControls.JMDataGridView jm_dgv_jieri;
        System.Windows.Forms.GroupBox groupBox4;
        JMControls.JMDataGridView jm_dgv_diqu;
        System.Windows.Forms.GroupBox groupBox3;
        JMControls.JMDataGridView jm_dgv_shengzhou;
        System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Its Name is "jm_dgv_guojia". It and jm_dgv_shengzhou are the only grids wired to
        /// OnGeoGridCellClick, while all four geography and holiday grids share the begin-edit,
        /// end-edit and mouse-click handlers.
        /// </summary>
        JMControls.JMDataGridView stateGrid;
        System.Windows.Forms.Panel panel4;
        System.Windows.Forms.TabPage tabPage4;
        JMControls.JMTextBox jm_txt_bianhao;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.ToolStrip toolStrip8;
        System.Windows.Forms.ToolStripButton CSHdenglu;
        System.Windows.Forms.ToolStripButton jm_tsbtn_gerenadd;
        System.Windows.Forms.ToolStripButton CSHUpdate;
        System.Windows.Forms.ToolStripButton jm_tsbtn_gerendelete;
        System.Windows.Forms.ToolStripButton CSHSave;
        System.Windows.Forms.ToolStripButton CSHCancel;
        System.Windows.Forms.ToolStripButton CSHExit;
        norneto.fuwuqishezhi fuwuqishezhi1;
        System.Windows.Forms.Panel panel5;
        JMControls.JMDataGridView jm_dgv_youxiang;
        JMControls.JMTextBox jm_txt_duankou;
        JMControls.JMTextBox jm_txt_yxpswd;
        JMControls.JMTextBox jm_txt_email;
        JMControls.JMComboBox jm_combox_fwq;
        JMControls.JMComboBox jm_combox_yonghu;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label87;
        System.Windows.Forms.Label label88;
        System.Windows.Forms.Label label89;
        System.Windows.Forms.Label label90;
        System.Windows.Forms.TabPage tabPage5;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.ListView listView1;
        System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        System.Windows.Forms.OpenFileDialog jm_ofd_appendix;
        System.Windows.Forms.ImageList imageList1;
        System.Windows.Forms.DataGridViewTextBoxColumn Soundname;
        System.Windows.Forms.DataGridViewTextBoxColumn Soundpath;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DGVDateTimePicker dgvDateTimePicker1;
        DGVDateTimePicker dgvDateTimePicker2;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        System.Windows.Forms.DataGridViewTextBoxColumn jieriid;
        System.Windows.Forms.DataGridViewTextBoxColumn jieriName;
        DGVDateTimePicker jieriTime;
        /// <summary>
        /// Its Name is "rnrq", so look up this column by that string, not by the field name.
        /// </summary>
        DGVDateTimePicker solarDatePicker;
        System.Windows.Forms.DataGridViewCheckBoxColumn nongli;
        System.Windows.Forms.DataGridViewTextBoxColumn dqProvinceID;
        System.Windows.Forms.DataGridViewTextBoxColumn ID;
        System.Windows.Forms.DataGridViewTextBoxColumn CityName;
        System.Windows.Forms.DataGridViewTextBoxColumn Code;
        System.Windows.Forms.DataGridViewTextBoxColumn Postcode;
        System.Windows.Forms.DataGridViewTextBoxColumn szStateID;
        System.Windows.Forms.DataGridViewTextBoxColumn PostcodeID;
        System.Windows.Forms.DataGridViewTextBoxColumn Province;
        System.Windows.Forms.DataGridViewTextBoxColumn StateID;
        System.Windows.Forms.DataGridViewTextBoxColumn State;
        System.Windows.Forms.DataGridViewTextBoxColumn mailID;
        System.Windows.Forms.DataGridViewTextBoxColumn bianhao;
        System.Windows.Forms.DataGridViewTextBoxColumn Email;
        /// <summary>
        /// Its Name is "smtp", which is the key for looking up cells in this column.
        /// </summary>
        System.Windows.Forms.DataGridViewTextBoxColumn smtpColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn duankou;        
        System.Windows.Forms.ColorDialog colorDialog1;

 
        /// <summary>
        /// Creates every control and column first. It then suspends layout and calls BeginInit on
        /// the spinners, picture boxes and grids, and sets all properties. It resumes layout and
        /// calls EndInit only at the end, so the controls lay out and validate once. Because
        /// initialization is deferred, a spinner's Value can be set right after its Minimum and
        /// Maximum without a range check in between. On the mailbox page the input fields and the
        /// save, cancel and exit buttons start disabled. The message box is limited to 40
        /// characters, and the rate spinner allows 1 to 20 hours.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xitongguanli));
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_jieri_CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_jieri_CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_jieri_CellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_jieri_CellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_diqu_CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_diqu_CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_shengzhou_CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_shengzhou_CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_guojia_CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_guojia_CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_youxiang_CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_youxiang_CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle jm_dgv_youxiang_CellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jmTabControl1 = new JMControls.JMTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.jmComboBox1 = new JMControls.JMComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.jmCboSkin = new JMControls.JMComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jmNumericUpDown1 = new JMControls.JMNumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.jm_pb_shangfang = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.jm_btn_path = new JMControls.JMButton();
            this.jm_txt_geyan = new JMControls.JMTextBox();
            this.jm_txt_path = new JMControls.JMTextBox();
            this.jm_rdbtn_beifen = new JMControls.JMRadioButton();
            this.jm_rdbtn_tuichu = new JMControls.JMRadioButton();
            this.closeMinimizeRadio = new JMControls.JMRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.jm_ckbox_guanbi = new JMControls.JMCheckBox();
            this.jm_ckbox_beifen = new JMControls.JMCheckBox();
            this.jm_ckbox_hyjm = new JMControls.JMCheckBox();
            this.jm_ckbox_gbts = new JMControls.JMCheckBox();
            this.jm_ckbox_tqyb = new JMControls.JMCheckBox();
            this.jm_ckbox_jrtp = new JMControls.JMCheckBox();
            this.jm_ckbox_yhmm = new JMControls.JMCheckBox();
            this.jm_ckbox_rwtx = new JMControls.JMCheckBox();
            this.autoStartCheckBox = new JMControls.JMCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.jm_ckbox_mimax = new JMControls.JMCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.soundGrid = new JMControls.JMDataGridView();
            this.Soundname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Soundpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.birthdayDaysUpDown = new System.Windows.Forms.NumericUpDown();
            this.dtpfasong = new System.Windows.Forms.DateTimePicker();
            this.jm_ckbox_jrtx = new JMControls.JMCheckBox();
            this.jm_ckbox_rcrwtx = new JMControls.JMCheckBox();
            this.jm_ckbox_srtx = new JMControls.JMCheckBox();
            this.jm_ckbox_tjhy = new JMControls.JMCheckBox();
            this.jm_ckbox_srwhyj = new JMControls.JMCheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.jm_dgv_jieri = new JMControls.JMDataGridView();
            this.jieriid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jieriName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jieriTime = new DGVDateTimePicker();
            this.solarDatePicker = new DGVDateTimePicker();
            this.nongli = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.jm_dgv_diqu = new JMControls.JMDataGridView();
            this.dqProvinceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.jm_dgv_shengzhou = new JMControls.JMDataGridView();
            this.szStateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostcodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Province = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.stateGrid = new JMControls.JMDataGridView();
            this.StateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.jm_txt_bianhao = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.CSHdenglu = new System.Windows.Forms.ToolStripButton();
            this.jm_tsbtn_gerenadd = new System.Windows.Forms.ToolStripButton();
            this.CSHUpdate = new System.Windows.Forms.ToolStripButton();
            this.jm_tsbtn_gerendelete = new System.Windows.Forms.ToolStripButton();
            this.CSHSave = new System.Windows.Forms.ToolStripButton();
            this.CSHCancel = new System.Windows.Forms.ToolStripButton();
            this.CSHExit = new System.Windows.Forms.ToolStripButton();
            this.fuwuqishezhi1 = new norneto.fuwuqishezhi();
            this.panel5 = new System.Windows.Forms.Panel();
            this.jm_dgv_youxiang = new JMControls.JMDataGridView();
            this.mailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bianhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smtpColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duankou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jm_txt_duankou = new JMControls.JMTextBox();
            this.jm_txt_yxpswd = new JMControls.JMTextBox();
            this.jm_txt_email = new JMControls.JMTextBox();
            this.jm_combox_fwq = new JMControls.JMComboBox();
            this.jm_combox_yonghu = new JMControls.JMComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.jm_ofd_appendix = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDateTimePicker1 = new DGVDateTimePicker();
            this.dgvDateTimePicker2 = new DGVDateTimePicker();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.jmTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_shangfang)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.soundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthdayDaysUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_jieri)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_diqu)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_shengzhou)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateGrid)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_youxiang)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // jmTabControl1
            // 
            this.jmTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.jmTabControl1.BackColor = System.Drawing.Color.White;
            this.jmTabControl1.Controls.Add(this.tabPage1);
            this.jmTabControl1.Controls.Add(this.tabPage2);
            this.jmTabControl1.Controls.Add(this.tabPage3);
            this.jmTabControl1.Controls.Add(this.tabPage4);
            this.jmTabControl1.Controls.Add(this.tabPage5);
            this.jmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmTabControl1.ItemSize = new System.Drawing.Size(73, 40);
            this.jmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.jmTabControl1.Name = "jmTabControl1";
            this.jmTabControl1.SelectedIndex = 0;
            this.jmTabControl1.Size = new System.Drawing.Size(860, 548);
            this.jmTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.jmComboBox1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.jmCboSkin);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.jmNumericUpDown1);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.jm_pb_shangfang);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.jm_btn_path);
            this.tabPage1.Controls.Add(this.jm_txt_geyan);
            this.tabPage1.Controls.Add(this.jm_txt_path);
            this.tabPage1.Controls.Add(this.jm_rdbtn_beifen);
            this.tabPage1.Controls.Add(this.jm_rdbtn_tuichu);
            this.tabPage1.Controls.Add(this.closeMinimizeRadio);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.jm_ckbox_guanbi);
            this.tabPage1.Controls.Add(this.jm_ckbox_beifen);
            this.tabPage1.Controls.Add(this.jm_ckbox_hyjm);
            this.tabPage1.Controls.Add(this.jm_ckbox_gbts);
            this.tabPage1.Controls.Add(this.jm_ckbox_tqyb);
            this.tabPage1.Controls.Add(this.jm_ckbox_jrtp);
            this.tabPage1.Controls.Add(this.jm_ckbox_yhmm);
            this.tabPage1.Controls.Add(this.jm_ckbox_rwtx);
            this.tabPage1.Controls.Add(this.autoStartCheckBox);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(852, 500);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "   启动 登录 关闭   ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F);
            this.label9.Location = new System.Drawing.Point(252, 336);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 12);
            this.label9.TabIndex = 28;
            this.label9.Text = "退出备份执行时间约为5分钟";
            // 
            // jmComboBox1
            // 
            this.jmComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jmComboBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jmComboBox1.FormattingEnabled = true;
            this.jmComboBox1.Location = new System.Drawing.Point(480, 417);
            this.jmComboBox1.Name = "jmComboBox1";
            this.jmComboBox1.Size = new System.Drawing.Size(95, 20);
            this.jmComboBox1.TabIndex = 17;
            this.jmComboBox1.Visible = false;
            this.jmComboBox1.SelectedIndexChanged += new System.EventHandler(this.jmComboBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.Location = new System.Drawing.Point(435, 421);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "本位币";
            this.label7.Visible = false;
            // 
            // jmCboSkin
            // 
            this.jmCboSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jmCboSkin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jmCboSkin.FormattingEnabled = true;
            this.jmCboSkin.Location = new System.Drawing.Point(116, 417);
            this.jmCboSkin.Name = "jmCboSkin";
            this.jmCboSkin.Size = new System.Drawing.Size(85, 20);
            this.jmCboSkin.TabIndex = 15;
            this.jmCboSkin.SelectedIndexChanged += new System.EventHandler(this.jmCboSkin_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.Location = new System.Drawing.Point(60, 421);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "当前皮肤";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.Location = new System.Drawing.Point(379, 421);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "小时";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.Location = new System.Drawing.Point(228, 421);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "外汇牌价更新频率";
            // 
            // jmNumericUpDown1
            // 
            this.jmNumericUpDown1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jmNumericUpDown1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.jmNumericUpDown1.Location = new System.Drawing.Point(332, 417);
            this.jmNumericUpDown1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.jmNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown1.Name = "jmNumericUpDown1";
            this.jmNumericUpDown1.Size = new System.Drawing.Size(45, 21);
            this.jmNumericUpDown1.TabIndex = 16;
            this.jmNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jmNumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jmNumericUpDown1.ValueChanged += new System.EventHandler(this.jmNumericUpDown1_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Location = new System.Drawing.Point(137, 437);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // jm_pb_shangfang
            // 
            this.jm_pb_shangfang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jm_pb_shangfang.Image = ((System.Drawing.Image)(resources.GetObject("jm_pb_shangfang.Image")));
            this.jm_pb_shangfang.Location = new System.Drawing.Point(197, 437);
            this.jm_pb_shangfang.Name = "jm_pb_shangfang";
            this.jm_pb_shangfang.Size = new System.Drawing.Size(20, 20);
            this.jm_pb_shangfang.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_shangfang.TabIndex = 26;
            this.jm_pb_shangfang.TabStop = false;
            this.jm_pb_shangfang.Visible = false;
            this.jm_pb_shangfang.Click += new System.EventHandler(this.jm_pb_shangfang_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.Location = new System.Drawing.Point(60, 441);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "当前窗体颜色    ，设置";
            this.label3.Visible = false;
            // 
            // jm_btn_path
            // 
            this.jm_btn_path.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_btn_path.Location = new System.Drawing.Point(681, 311);
            this.jm_btn_path.Name = "jm_btn_path";
            this.jm_btn_path.Size = new System.Drawing.Size(23, 23);
            this.jm_btn_path.TabIndex = 9;
            this.jm_btn_path.Text = "?";
            this.jm_btn_path.UseVisualStyleBackColor = true;
            this.jm_btn_path.ZRadius = 4;
            this.jm_btn_path.Click += new System.EventHandler(this.jm_btn_path_Click);
            // 
            // jm_txt_geyan
            // 
            this.jm_txt_geyan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_geyan.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_geyan.Location = new System.Drawing.Point(62, 456);
            this.jm_txt_geyan.MaxLen = 40;
            this.jm_txt_geyan.MaxLength = 40;
            this.jm_txt_geyan.Name = "jm_txt_geyan";
            this.jm_txt_geyan.Size = new System.Drawing.Size(647, 21);
            this.jm_txt_geyan.TabIndex = 18;
            this.jm_txt_geyan.ZEmptyTextTip = "--录入格言（限40个字符或汉字）--";
            this.jm_txt_geyan.ZFormat = "yyyy-MM-dd";
            this.jm_txt_geyan.TextChanged += new System.EventHandler(this.jm_txt_geyan_TextChanged);
            // 
            // jm_txt_path
            // 
            this.jm_txt_path.BackColor = System.Drawing.Color.White;
            this.jm_txt_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_path.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_txt_path.Location = new System.Drawing.Point(254, 312);
            this.jm_txt_path.MaxLen = 30000;
            this.jm_txt_path.MaxLength = 30000;
            this.jm_txt_path.Name = "jm_txt_path";
            this.jm_txt_path.ReadOnly = true;
            this.jm_txt_path.Size = new System.Drawing.Size(426, 21);
            this.jm_txt_path.TabIndex = 8;
            this.jm_txt_path.ZEmptyTextTip = "--选择备份所需的路径及文件夹--";
            this.jm_txt_path.ZFormat = "yyyy-MM-dd";
            // 
            // jm_rdbtn_beifen
            // 
            this.jm_rdbtn_beifen.AutoSize = true;
            this.jm_rdbtn_beifen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_rdbtn_beifen.Location = new System.Drawing.Point(390, 362);
            this.jm_rdbtn_beifen.Name = "jm_rdbtn_beifen";
            this.jm_rdbtn_beifen.Size = new System.Drawing.Size(83, 16);
            this.jm_rdbtn_beifen.TabIndex = 13;
            this.jm_rdbtn_beifen.Tag = "3";
            this.jm_rdbtn_beifen.Text = "退出前备份";
            this.jm_rdbtn_beifen.UseVisualStyleBackColor = true;
            this.jm_rdbtn_beifen.CheckedChanged += new System.EventHandler(this.jm_rdbtn_qddlgb_CheckedChanged);
            // 
            // jm_rdbtn_tuichu
            // 
            this.jm_rdbtn_tuichu.AutoSize = true;
            this.jm_rdbtn_tuichu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_rdbtn_tuichu.Location = new System.Drawing.Point(306, 362);
            this.jm_rdbtn_tuichu.Name = "jm_rdbtn_tuichu";
            this.jm_rdbtn_tuichu.Size = new System.Drawing.Size(71, 16);
            this.jm_rdbtn_tuichu.TabIndex = 12;
            this.jm_rdbtn_tuichu.Tag = "2";
            this.jm_rdbtn_tuichu.Text = "退出程序";
            this.jm_rdbtn_tuichu.UseVisualStyleBackColor = true;
            this.jm_rdbtn_tuichu.CheckedChanged += new System.EventHandler(this.jm_rdbtn_qddlgb_CheckedChanged);
            // 
            // closeMinimizeRadio
            // 
            this.closeMinimizeRadio.AutoSize = true;
            this.closeMinimizeRadio.Checked = true;
            this.closeMinimizeRadio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.closeMinimizeRadio.Location = new System.Drawing.Point(198, 362);
            this.closeMinimizeRadio.Name = "jm_rdbtn_zxh";
            this.closeMinimizeRadio.Size = new System.Drawing.Size(95, 16);
            this.closeMinimizeRadio.TabIndex = 11;
            this.closeMinimizeRadio.TabStop = true;
            this.closeMinimizeRadio.Tag = "1";
            this.closeMinimizeRadio.Text = "最小化至托盘";
            this.closeMinimizeRadio.UseVisualStyleBackColor = true;
            this.closeMinimizeRadio.CheckedChanged += new System.EventHandler(this.jm_rdbtn_qddlgb_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.panel2.ForeColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(52, 401);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(749, 2);
            this.panel2.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(52, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(749, 2);
            this.panel1.TabIndex = 23;
            // 
            // jm_ckbox_guanbi
            // 
            this.jm_ckbox_guanbi.AutoSize = true;
            this.jm_ckbox_guanbi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_guanbi.Location = new System.Drawing.Point(62, 362);
            this.jm_ckbox_guanbi.Name = "jm_ckbox_guanbi";
            this.jm_ckbox_guanbi.Size = new System.Drawing.Size(438, 16);
            this.jm_ckbox_guanbi.TabIndex = 10;
            this.jm_ckbox_guanbi.Tag = "caozuo";
            this.jm_ckbox_guanbi.Text = "关闭程序默认操作（                                                 ）";
            this.jm_ckbox_guanbi.UseVisualStyleBackColor = true;
            this.jm_ckbox_guanbi.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_beifen
            // 
            this.jm_ckbox_beifen.AutoSize = true;
            this.jm_ckbox_beifen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_beifen.Location = new System.Drawing.Point(62, 315);
            this.jm_ckbox_beifen.Name = "jm_ckbox_beifen";
            this.jm_ckbox_beifen.Size = new System.Drawing.Size(192, 16);
            this.jm_ckbox_beifen.TabIndex = 7;
            this.jm_ckbox_beifen.Tag = "backupxx";
            this.jm_ckbox_beifen.Text = "启用退出前备份，设置备份路径";
            this.jm_ckbox_beifen.UseVisualStyleBackColor = true;
            this.jm_ckbox_beifen.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_hyjm
            // 
            this.jm_ckbox_hyjm.AutoSize = true;
            this.jm_ckbox_hyjm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_hyjm.Location = new System.Drawing.Point(62, 177);
            this.jm_ckbox_hyjm.Name = "jm_ckbox_hyjm";
            this.jm_ckbox_hyjm.Size = new System.Drawing.Size(96, 16);
            this.jm_ckbox_hyjm.TabIndex = 4;
            this.jm_ckbox_hyjm.Tag = "huanying";
            this.jm_ckbox_hyjm.Text = "开启欢迎界面";
            this.jm_ckbox_hyjm.UseVisualStyleBackColor = true;
            this.jm_ckbox_hyjm.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_gbts
            // 
            this.jm_ckbox_gbts.AutoSize = true;
            this.jm_ckbox_gbts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_gbts.Location = new System.Drawing.Point(62, 277);
            this.jm_ckbox_gbts.Name = "jm_ckbox_gbts";
            this.jm_ckbox_gbts.Size = new System.Drawing.Size(216, 16);
            this.jm_ckbox_gbts.TabIndex = 6;
            this.jm_ckbox_gbts.Tag = "CloseSave";
            this.jm_ckbox_gbts.Text = "开启（窗口-关闭/退出）操作的警示";
            this.jm_ckbox_gbts.UseVisualStyleBackColor = true;
            this.jm_ckbox_gbts.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_tqyb
            // 
            this.jm_ckbox_tqyb.AutoSize = true;
            this.jm_ckbox_tqyb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_tqyb.Location = new System.Drawing.Point(62, 140);
            this.jm_ckbox_tqyb.Name = "jm_ckbox_tqyb";
            this.jm_ckbox_tqyb.Size = new System.Drawing.Size(132, 16);
            this.jm_ckbox_tqyb.TabIndex = 3;
            this.jm_ckbox_tqyb.Tag = "tianqi";
            this.jm_ckbox_tqyb.Text = "启动后加载天气预报";
            this.jm_ckbox_tqyb.UseVisualStyleBackColor = true;
            this.jm_ckbox_tqyb.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_jrtp
            // 
            this.jm_ckbox_jrtp.AutoSize = true;
            this.jm_ckbox_jrtp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_jrtp.Location = new System.Drawing.Point(62, 103);
            this.jm_ckbox_jrtp.Name = "jm_ckbox_jrtp";
            this.jm_ckbox_jrtp.Size = new System.Drawing.Size(144, 16);
            this.jm_ckbox_jrtp.TabIndex = 2;
            this.jm_ckbox_jrtp.Tag = "zuixiaohua";
            this.jm_ckbox_jrtp.Text = "启动程序直接进入托盘";
            this.jm_ckbox_jrtp.UseVisualStyleBackColor = true;
            this.jm_ckbox_jrtp.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_yhmm
            // 
            this.jm_ckbox_yhmm.AutoSize = true;
            this.jm_ckbox_yhmm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_yhmm.Location = new System.Drawing.Point(62, 239);
            this.jm_ckbox_yhmm.Name = "jm_ckbox_yhmm";
            this.jm_ckbox_yhmm.Size = new System.Drawing.Size(132, 16);
            this.jm_ckbox_yhmm.TabIndex = 5;
            this.jm_ckbox_yhmm.Tag = "denglu";
            this.jm_ckbox_yhmm.Text = "登录时需要账号密码";
            this.jm_ckbox_yhmm.UseVisualStyleBackColor = true;
            this.jm_ckbox_yhmm.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // jm_ckbox_rwtx
            // 
            this.jm_ckbox_rwtx.AutoSize = true;
            this.jm_ckbox_rwtx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ckbox_rwtx.Location = new System.Drawing.Point(62, 66);
            this.jm_ckbox_rwtx.Name = "jm_ckbox_rwtx";
            this.jm_ckbox_rwtx.Size = new System.Drawing.Size(192, 16);
            this.jm_ckbox_rwtx.TabIndex = 1;
            this.jm_ckbox_rwtx.Tag = "qidongtask";
            this.jm_ckbox_rwtx.Text = "自动启动日程任务提醒（推荐）";
            this.jm_ckbox_rwtx.UseVisualStyleBackColor = true;
            this.jm_ckbox_rwtx.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.AutoSize = true;
            this.autoStartCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.autoStartCheckBox.Location = new System.Drawing.Point(62, 29);
            this.autoStartCheckBox.Name = "jm_ckbox_kjqd";
            this.autoStartCheckBox.Size = new System.Drawing.Size(156, 16);
            this.autoStartCheckBox.TabIndex = 0;
            this.autoStartCheckBox.Tag = "kaijiqidong";
            this.autoStartCheckBox.Text = "开机启动本程序（推荐）";
            this.autoStartCheckBox.UseVisualStyleBackColor = true;
            this.autoStartCheckBox.CheckedChanged += new System.EventHandler(this.jm_ckbox_qddlgb_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.numericUpDown3);
            this.tabPage2.Controls.Add(this.jm_ckbox_mimax);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.numericUpDown2);
            this.tabPage2.Controls.Add(this.numericUpDown1);
            this.tabPage2.Controls.Add(this.birthdayDaysUpDown);
            this.tabPage2.Controls.Add(this.dtpfasong);
            this.tabPage2.Controls.Add(this.jm_ckbox_jrtx);
            this.tabPage2.Controls.Add(this.jm_ckbox_rcrwtx);
            this.tabPage2.Controls.Add(this.jm_ckbox_srtx);
            this.tabPage2.Controls.Add(this.jm_ckbox_tjhy);
            this.tabPage2.Controls.Add(this.jm_ckbox_srwhyj);
            this.tabPage2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(852, 500);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "   提醒 提前期 发送   ";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.BackColor = System.Drawing.Color.White;
            this.numericUpDown3.Font = new System.Drawing.Font("宋体", 9F);
            this.numericUpDown3.Location = new System.Drawing.Point(233, 227);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.ReadOnly = true;
            this.numericUpDown3.Size = new System.Drawing.Size(45, 21);
            this.numericUpDown3.TabIndex = 10;
            this.numericUpDown3.Tag = "MiMaXTQ";
            this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.NumericUpDown_txtqqfs_ValueChanged);
            // 
            // jm_ckbox_mimax
            // 
            this.jm_ckbox_mimax.AutoSize = true;
            this.jm_ckbox_mimax.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ckbox_mimax.Location = new System.Drawing.Point(59, 229);
            this.jm_ckbox_mimax.Name = "jm_ckbox_mimax";
            this.jm_ckbox_mimax.Size = new System.Drawing.Size(288, 16);
            this.jm_ckbox_mimax.TabIndex = 9;
            this.jm_ckbox_mimax.Tag = "MiMaXTQ";
            this.jm_ckbox_mimax.Text = "密码箱账(卡)户终止日，提前        天到期提醒";
            this.jm_ckbox_mimax.UseVisualStyleBackColor = true;
            this.jm_ckbox_mimax.CheckedChanged += new System.EventHandler(this.jm_ckbox_txtqqfs_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.soundGrid);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox1.Location = new System.Drawing.Point(59, 288);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 186);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "提示窗口音效设置";
            // 
            // soundGrid
            // 
            this.soundGrid.AllowUserToAddRows = false;
            this.soundGrid.AllowUserToDeleteRows = false;
            this.soundGrid.AllowUserToOrderColumns = true;
            this.soundGrid.AllowUserToResizeRows = false;
            this.soundGrid.BackgroundColor = System.Drawing.Color.White;
            this.soundGrid.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.soundGrid.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            jm_dgv_jieri_CellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            jm_dgv_jieri_CellStyle1.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_jieri_CellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            jm_dgv_jieri_CellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_jieri_CellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_jieri_CellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_jieri_CellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.soundGrid.ColumnHeadersDefaultCellStyle = jm_dgv_jieri_CellStyle1;
            this.soundGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.soundGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Soundname,
            this.Soundpath});
            this.soundGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soundGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.soundGrid.Location = new System.Drawing.Point(3, 17);
            this.soundGrid.Name = "jm_dgv";
            this.soundGrid.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.soundGrid.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.soundGrid.ReadOnly = true;
            this.soundGrid.RowHeadersVisible = false;
            jm_dgv_jieri_CellStyle2.BackColor = System.Drawing.Color.Transparent;
            jm_dgv_jieri_CellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.soundGrid.RowsDefaultCellStyle = jm_dgv_jieri_CellStyle2;
            this.soundGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.soundGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.soundGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.soundGrid.RowTemplate.Height = 23;
            this.soundGrid.SecondaryLength = 2;
            this.soundGrid.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.soundGrid.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.soundGrid.SelectedRowColor1 = System.Drawing.Color.White;
            this.soundGrid.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.soundGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.soundGrid.Size = new System.Drawing.Size(409, 166);
            this.soundGrid.SxColumnsIndex = null;
            this.soundGrid.SxColumnsIndexLen = null;
            this.soundGrid.TabIndex = 0;
            this.soundGrid.Zxmlname = "xtfwSounddgv.xml";
            this.soundGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_MouseClick);
            this.soundGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_CellClick);
            // 
            // Soundname
            // 
            this.Soundname.HeaderText = "音效名称";
            this.Soundname.Name = "Soundname";
            this.Soundname.ReadOnly = true;
            this.Soundname.Width = 400;
            // 
            // Soundpath
            // 
            this.Soundpath.HeaderText = "音效路径";
            this.Soundpath.Name = "Soundpath";
            this.Soundpath.ReadOnly = true;
            this.Soundpath.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.panel3.ForeColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(52, 268);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(749, 2);
            this.panel3.TabIndex = 12;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.BackColor = System.Drawing.Color.White;
            this.numericUpDown2.Font = new System.Drawing.Font("宋体", 9F);
            this.numericUpDown2.Location = new System.Drawing.Point(137, 187);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            this.numericUpDown2.Size = new System.Drawing.Size(45, 21);
            this.numericUpDown2.TabIndex = 8;
            this.numericUpDown2.Tag = "jieritiqian";
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.NumericUpDown_txtqqfs_ValueChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.Color.White;
            this.numericUpDown1.Font = new System.Drawing.Font("宋体", 9F);
            this.numericUpDown1.Location = new System.Drawing.Point(191, 145);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            this.numericUpDown1.Size = new System.Drawing.Size(45, 21);
            this.numericUpDown1.TabIndex = 6;
            this.numericUpDown1.Tag = "richengtiqian";
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.NumericUpDown_txtqqfs_ValueChanged);
            // 
            // birthdayDaysUpDown
            // 
            this.birthdayDaysUpDown.BackColor = System.Drawing.Color.White;
            this.birthdayDaysUpDown.Font = new System.Drawing.Font("宋体", 9F);
            this.birthdayDaysUpDown.Location = new System.Drawing.Point(173, 104);
            this.birthdayDaysUpDown.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.birthdayDaysUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthdayDaysUpDown.Name = "jm_nud_lxhao";
            this.birthdayDaysUpDown.ReadOnly = true;
            this.birthdayDaysUpDown.Size = new System.Drawing.Size(45, 21);
            this.birthdayDaysUpDown.TabIndex = 4;
            this.birthdayDaysUpDown.Tag = "shengritiqian";
            this.birthdayDaysUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.birthdayDaysUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthdayDaysUpDown.ValueChanged += new System.EventHandler(this.NumericUpDown_txtqqfs_ValueChanged);
            // 
            // dtpfasong
            // 
            this.dtpfasong.Font = new System.Drawing.Font("宋体", 9F);
            this.dtpfasong.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpfasong.Location = new System.Drawing.Point(282, 22);
            this.dtpfasong.Name = "dtpfasong";
            this.dtpfasong.ShowUpDown = true;
            this.dtpfasong.Size = new System.Drawing.Size(87, 21);
            this.dtpfasong.TabIndex = 1;
            this.dtpfasong.ValueChanged += new System.EventHandler(this.dtpfasong_ValueChanged);
            // 
            // jm_ckbox_jrtx
            // 
            this.jm_ckbox_jrtx.AutoSize = true;
            this.jm_ckbox_jrtx.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ckbox_jrtx.Location = new System.Drawing.Point(59, 188);
            this.jm_ckbox_jrtx.Name = "jm_ckbox_jrtx";
            this.jm_ckbox_jrtx.Size = new System.Drawing.Size(168, 16);
            this.jm_ckbox_jrtx.TabIndex = 7;
            this.jm_ckbox_jrtx.Tag = "jieritiqian";
            this.jm_ckbox_jrtx.Text = "节日，提前        天提醒";
            this.jm_ckbox_jrtx.UseVisualStyleBackColor = true;
            this.jm_ckbox_jrtx.CheckedChanged += new System.EventHandler(this.jm_ckbox_txtqqfs_CheckedChanged);
            // 
            // jm_ckbox_rcrwtx
            // 
            this.jm_ckbox_rcrwtx.AutoSize = true;
            this.jm_ckbox_rcrwtx.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ckbox_rcrwtx.Location = new System.Drawing.Point(59, 147);
            this.jm_ckbox_rcrwtx.Name = "jm_ckbox_rcrwtx";
            this.jm_ckbox_rcrwtx.Size = new System.Drawing.Size(222, 16);
            this.jm_ckbox_rcrwtx.TabIndex = 5;
            this.jm_ckbox_rcrwtx.Tag = "richengtiqian";
            this.jm_ckbox_rcrwtx.Text = "日程/任务提醒，提前        天提醒";
            this.jm_ckbox_rcrwtx.UseVisualStyleBackColor = true;
            this.jm_ckbox_rcrwtx.CheckedChanged += new System.EventHandler(this.jm_ckbox_txtqqfs_CheckedChanged);
            // 
            // jm_ckbox_srtx
            // 
            this.jm_ckbox_srtx.AutoSize = true;
            this.jm_ckbox_srtx.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ckbox_srtx.Location = new System.Drawing.Point(59, 106);
            this.jm_ckbox_srtx.Name = "jm_ckbox_srtx";
            this.jm_ckbox_srtx.Size = new System.Drawing.Size(192, 16);
            this.jm_ckbox_srtx.TabIndex = 3;
            this.jm_ckbox_srtx.Tag = "shengritiqian";
            this.jm_ckbox_srtx.Text = "好友生日，提前        天提醒";
            this.jm_ckbox_srtx.UseVisualStyleBackColor = true;
            this.jm_ckbox_srtx.CheckedChanged += new System.EventHandler(this.jm_ckbox_txtqqfs_CheckedChanged);
            // 
            // jm_ckbox_tjhy
            // 
            this.jm_ckbox_tjhy.AutoSize = true;
            this.jm_ckbox_tjhy.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ckbox_tjhy.Location = new System.Drawing.Point(59, 65);
            this.jm_ckbox_tjhy.Name = "jm_ckbox_tjhy";
            this.jm_ckbox_tjhy.Size = new System.Drawing.Size(264, 16);
            this.jm_ckbox_tjhy.TabIndex = 2;
            this.jm_ckbox_tjhy.Tag = "tjhy";
            this.jm_ckbox_tjhy.Text = "推荐好友(增加好友邮箱后自动发送推荐邮件)";
            this.jm_ckbox_tjhy.UseVisualStyleBackColor = true;
            this.jm_ckbox_tjhy.CheckedChanged += new System.EventHandler(this.jm_ckbox_txtqqfs_CheckedChanged);
            // 
            // jm_ckbox_srwhyj
            // 
            this.jm_ckbox_srwhyj.AutoSize = true;
            this.jm_ckbox_srwhyj.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ckbox_srwhyj.Location = new System.Drawing.Point(59, 24);
            this.jm_ckbox_srwhyj.Name = "jm_ckbox_srwhyj";
            this.jm_ckbox_srwhyj.Size = new System.Drawing.Size(354, 16);
            this.jm_ckbox_srwhyj.TabIndex = 0;
            this.jm_ckbox_srwhyj.Tag = "jishifasong";
            this.jm_ckbox_srwhyj.Text = "是否按时自动发送生日问候邮件：当天               时发送";
            this.jm_ckbox_srwhyj.UseVisualStyleBackColor = true;
            this.jm_ckbox_srwhyj.CheckedChanged += new System.EventHandler(this.jm_ckbox_txtqqfs_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 44);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(852, 500);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "   国家 省州 地区 节日   ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.jm_dgv_jieri);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox5.Location = new System.Drawing.Point(4, 302);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(844, 189);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "节日设置";
            // 
            // jm_dgv_jieri
            // 
            this.jm_dgv_jieri.AllowUserToAddRows = false;
            this.jm_dgv_jieri.AllowUserToDeleteRows = false;
            this.jm_dgv_jieri.AllowUserToOrderColumns = true;
            this.jm_dgv_jieri.AllowUserToResizeRows = false;
            this.jm_dgv_jieri.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_jieri.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_jieri.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            jm_dgv_jieri_CellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            jm_dgv_jieri_CellStyle3.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_jieri_CellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            jm_dgv_jieri_CellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_jieri_CellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_jieri_CellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_jieri_CellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_jieri.ColumnHeadersDefaultCellStyle = jm_dgv_jieri_CellStyle3;
            this.jm_dgv_jieri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_jieri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jieriid,
            this.jieriName,
            this.jieriTime,
            this.solarDatePicker,
            this.nongli});
            this.jm_dgv_jieri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_jieri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_jieri.Location = new System.Drawing.Point(3, 17);
            this.jm_dgv_jieri.Name = "jm_dgv_jieri";
            this.jm_dgv_jieri.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_jieri.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_jieri.RowHeadersVisible = false;
            jm_dgv_jieri_CellStyle4.BackColor = System.Drawing.Color.Transparent;
            jm_dgv_jieri_CellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_jieri.RowsDefaultCellStyle = jm_dgv_jieri_CellStyle4;
            this.jm_dgv_jieri.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_jieri.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_jieri.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_jieri.RowTemplate.Height = 23;
            this.jm_dgv_jieri.SecondaryLength = 2;
            this.jm_dgv_jieri.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_jieri.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_jieri.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_jieri.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_jieri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_jieri.Size = new System.Drawing.Size(838, 169);
            this.jm_dgv_jieri.SxColumnsIndex = null;
            this.jm_dgv_jieri.SxColumnsIndexLen = null;
            this.jm_dgv_jieri.TabIndex = 0;
            this.jm_dgv_jieri.Zxmlname = "jm_dgv_jieridgv.xml";
            this.jm_dgv_jieri.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.jm_dgv_gjszdqjr_CellBeginEdit);
            this.jm_dgv_jieri.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_gjszdqjr_MouseClick);
            this.jm_dgv_jieri.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_gjszdqjr_CellEndEdit);
            // 
            // jieriid
            // 
            this.jieriid.HeaderText = "节日ID";
            this.jieriid.Name = "jieriid";
            this.jieriid.ReadOnly = true;
            this.jieriid.Width = 70;
            // 
            // jieriName
            // 
            this.jieriName.HeaderText = "节日名称";
            this.jieriName.MaxInputLength = 50;
            this.jieriName.Name = "jieriName";
            this.jieriName.Width = 230;
            // 
            // jieriTime
            // 
            this.jieriTime.HeaderText = "节日日期";
            this.jieriTime.Name = "jieriTime";
            this.jieriTime.ShowUpDown = false;
            // 
            // solarDatePicker
            // 
            this.solarDatePicker.HeaderText = "闰年日期";
            this.solarDatePicker.Name = "rnrq";
            this.solarDatePicker.ShowUpDown = false;
            // 
            // nongli
            // 
            this.nongli.HeaderText = "是否农历(阴历)";
            this.nongli.Name = "nongli";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.panel4.ForeColor = System.Drawing.Color.White;
            this.panel4.Location = new System.Drawing.Point(4, 291);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(844, 2);
            this.panel4.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.jm_dgv_diqu);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox4.Location = new System.Drawing.Point(435, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(413, 269);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "地区设置";
            // 
            // jm_dgv_diqu
            // 
            this.jm_dgv_diqu.AllowUserToAddRows = false;
            this.jm_dgv_diqu.AllowUserToDeleteRows = false;
            this.jm_dgv_diqu.AllowUserToOrderColumns = true;
            this.jm_dgv_diqu.AllowUserToResizeRows = false;
            this.jm_dgv_diqu.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_diqu.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_diqu.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            jm_dgv_diqu_CellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            jm_dgv_diqu_CellStyle1.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_diqu_CellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            jm_dgv_diqu_CellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_diqu_CellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_diqu_CellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_diqu_CellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_diqu.ColumnHeadersDefaultCellStyle = jm_dgv_diqu_CellStyle1;
            this.jm_dgv_diqu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_diqu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dqProvinceID,
            this.ID,
            this.CityName,
            this.Code,
            this.Postcode});
            this.jm_dgv_diqu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_diqu.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_diqu.Location = new System.Drawing.Point(3, 17);
            this.jm_dgv_diqu.Name = "jm_dgv_diqu";
            this.jm_dgv_diqu.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_diqu.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_diqu.RowHeadersVisible = false;
            jm_dgv_diqu_CellStyle2.BackColor = System.Drawing.Color.Transparent;
            jm_dgv_diqu_CellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_diqu.RowsDefaultCellStyle = jm_dgv_diqu_CellStyle2;
            this.jm_dgv_diqu.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_diqu.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_diqu.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_diqu.RowTemplate.Height = 23;
            this.jm_dgv_diqu.SecondaryLength = 2;
            this.jm_dgv_diqu.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_diqu.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_diqu.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_diqu.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_diqu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_diqu.Size = new System.Drawing.Size(407, 249);
            this.jm_dgv_diqu.SxColumnsIndex = null;
            this.jm_dgv_diqu.SxColumnsIndexLen = null;
            this.jm_dgv_diqu.TabIndex = 0;
            this.jm_dgv_diqu.Zxmlname = "jm_dgv_diqudgv.xml";
            this.jm_dgv_diqu.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.jm_dgv_gjszdqjr_CellBeginEdit);
            this.jm_dgv_diqu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_gjszdqjr_MouseClick);
            this.jm_dgv_diqu.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_gjszdqjr_CellEndEdit);
            // 
            // dqProvinceID
            // 
            this.dqProvinceID.HeaderText = "省州ID";
            this.dqProvinceID.Name = "dqProvinceID";
            this.dqProvinceID.ReadOnly = true;
            this.dqProvinceID.Visible = false;
            this.dqProvinceID.Width = 5;
            // 
            // ID
            // 
            this.ID.HeaderText = "地区ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 70;
            // 
            // CityName
            // 
            this.CityName.HeaderText = "地区名称";
            this.CityName.MaxInputLength = 20;
            this.CityName.Name = "CityName";
            this.CityName.Width = 130;
            // 
            // Code
            // 
            this.Code.HeaderText = "区号电话";
            this.Code.MaxInputLength = 20;
            this.Code.Name = "Code";
            this.Code.Width = 130;
            // 
            // Postcode
            // 
            this.Postcode.HeaderText = "邮编";
            this.Postcode.MaxInputLength = 20;
            this.Postcode.Name = "Postcode";
            this.Postcode.Width = 70;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.jm_dgv_shengzhou);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox3.Location = new System.Drawing.Point(219, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(213, 269);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "省州设置";
            // 
            // jm_dgv_shengzhou
            // 
            this.jm_dgv_shengzhou.AllowUserToAddRows = false;
            this.jm_dgv_shengzhou.AllowUserToDeleteRows = false;
            this.jm_dgv_shengzhou.AllowUserToOrderColumns = true;
            this.jm_dgv_shengzhou.AllowUserToResizeRows = false;
            this.jm_dgv_shengzhou.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_shengzhou.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_shengzhou.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            jm_dgv_shengzhou_CellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            jm_dgv_shengzhou_CellStyle1.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_shengzhou_CellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            jm_dgv_shengzhou_CellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_shengzhou_CellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_shengzhou_CellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_shengzhou_CellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_shengzhou.ColumnHeadersDefaultCellStyle = jm_dgv_shengzhou_CellStyle1;
            this.jm_dgv_shengzhou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_shengzhou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.szStateID,
            this.PostcodeID,
            this.Province});
            this.jm_dgv_shengzhou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_shengzhou.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_shengzhou.Location = new System.Drawing.Point(3, 17);
            this.jm_dgv_shengzhou.Name = "jm_dgv_shengzhou";
            this.jm_dgv_shengzhou.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_shengzhou.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_shengzhou.RowHeadersVisible = false;
            jm_dgv_shengzhou_CellStyle2.BackColor = System.Drawing.Color.Transparent;
            jm_dgv_shengzhou_CellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_shengzhou.RowsDefaultCellStyle = jm_dgv_shengzhou_CellStyle2;
            this.jm_dgv_shengzhou.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_shengzhou.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_shengzhou.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_shengzhou.RowTemplate.Height = 23;
            this.jm_dgv_shengzhou.SecondaryLength = 2;
            this.jm_dgv_shengzhou.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_shengzhou.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_shengzhou.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_shengzhou.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_shengzhou.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_shengzhou.Size = new System.Drawing.Size(207, 249);
            this.jm_dgv_shengzhou.SxColumnsIndex = null;
            this.jm_dgv_shengzhou.SxColumnsIndexLen = null;
            this.jm_dgv_shengzhou.TabIndex = 0;
            this.jm_dgv_shengzhou.Zxmlname = "jm_dgv_shengzhoudgv.xml";
            this.jm_dgv_shengzhou.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.jm_dgv_gjszdqjr_CellBeginEdit);
            this.jm_dgv_shengzhou.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_gjszdqjr_MouseClick);
            this.jm_dgv_shengzhou.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_gjszdqjr_CellEndEdit);
            this.jm_dgv_shengzhou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGeoGridCellClick);
            // 
            // szStateID
            // 
            this.szStateID.HeaderText = "国家ID";
            this.szStateID.Name = "szStateID";
            this.szStateID.ReadOnly = true;
            this.szStateID.Visible = false;
            this.szStateID.Width = 5;
            // 
            // PostcodeID
            // 
            this.PostcodeID.HeaderText = "省州ID";
            this.PostcodeID.Name = "PostcodeID";
            this.PostcodeID.ReadOnly = true;
            this.PostcodeID.Width = 70;
            // 
            // Province
            // 
            this.Province.HeaderText = "省州名称";
            this.Province.MaxInputLength = 30;
            this.Province.Name = "Province";
            this.Province.Width = 130;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.stateGrid);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox2.Location = new System.Drawing.Point(4, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(212, 269);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "国家设置";
            // 
            // stateGrid
            // 
            this.stateGrid.AllowUserToAddRows = false;
            this.stateGrid.AllowUserToDeleteRows = false;
            this.stateGrid.AllowUserToOrderColumns = true;
            this.stateGrid.AllowUserToResizeRows = false;
            this.stateGrid.BackgroundColor = System.Drawing.Color.White;
            this.stateGrid.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.stateGrid.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            jm_dgv_guojia_CellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            jm_dgv_guojia_CellStyle1.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_guojia_CellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            jm_dgv_guojia_CellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_guojia_CellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_guojia_CellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_guojia_CellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stateGrid.ColumnHeadersDefaultCellStyle = jm_dgv_guojia_CellStyle1;
            this.stateGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stateGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StateID,
            this.State});
            this.stateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.stateGrid.Location = new System.Drawing.Point(3, 17);
            this.stateGrid.Name = "jm_dgv_guojia";
            this.stateGrid.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.stateGrid.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.stateGrid.RowHeadersVisible = false;
            jm_dgv_guojia_CellStyle2.BackColor = System.Drawing.Color.Transparent;
            jm_dgv_guojia_CellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.stateGrid.RowsDefaultCellStyle = jm_dgv_guojia_CellStyle2;
            this.stateGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.stateGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.stateGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.stateGrid.RowTemplate.Height = 23;
            this.stateGrid.SecondaryLength = 2;
            this.stateGrid.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.stateGrid.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.stateGrid.SelectedRowColor1 = System.Drawing.Color.White;
            this.stateGrid.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.stateGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.stateGrid.Size = new System.Drawing.Size(206, 249);
            this.stateGrid.SxColumnsIndex = null;
            this.stateGrid.SxColumnsIndexLen = null;
            this.stateGrid.TabIndex = 0;
            this.stateGrid.Zxmlname = "jm_dgv_guojiadgv.xml";
            this.stateGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.jm_dgv_gjszdqjr_CellBeginEdit);
            this.stateGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_gjszdqjr_MouseClick);
            this.stateGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_gjszdqjr_CellEndEdit);
            this.stateGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGeoGridCellClick);
            // 
            // StateID
            // 
            this.StateID.HeaderText = "国家ID";
            this.StateID.Name = "StateID";
            this.StateID.ReadOnly = true;
            this.StateID.Width = 70;
            // 
            // State
            // 
            this.State.HeaderText = "国家名称";
            this.State.MaxInputLength = 30;
            this.State.Name = "State";
            this.State.Width = 130;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.jm_txt_bianhao);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.toolStrip8);
            this.tabPage4.Controls.Add(this.fuwuqishezhi1);
            this.tabPage4.Controls.Add(this.panel5);
            this.tabPage4.Controls.Add(this.jm_dgv_youxiang);
            this.tabPage4.Controls.Add(this.jm_txt_duankou);
            this.tabPage4.Controls.Add(this.jm_txt_yxpswd);
            this.tabPage4.Controls.Add(this.jm_txt_email);
            this.tabPage4.Controls.Add(this.jm_combox_fwq);
            this.tabPage4.Controls.Add(this.jm_combox_yonghu);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.label87);
            this.tabPage4.Controls.Add(this.label88);
            this.tabPage4.Controls.Add(this.label89);
            this.tabPage4.Controls.Add(this.label90);
            this.tabPage4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabPage4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tabPage4.Location = new System.Drawing.Point(4, 44);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(852, 500);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "   邮箱设置   ";
            // 
            // jm_txt_bianhao
            // 
            this.jm_txt_bianhao.BackColor = System.Drawing.Color.White;
            this.jm_txt_bianhao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_bianhao.Enabled = false;
            this.jm_txt_bianhao.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_bianhao.Location = new System.Drawing.Point(129, 46);
            this.jm_txt_bianhao.MaxLen = 4;
            this.jm_txt_bianhao.MaxLength = 4;
            this.jm_txt_bianhao.Name = "jm_txt_bianhao";
            this.jm_txt_bianhao.ReadOnly = true;
            this.jm_txt_bianhao.Size = new System.Drawing.Size(168, 21);
            this.jm_txt_bianhao.TabIndex = 1;
            this.jm_txt_bianhao.ZFormat = "yyyy-MM-dd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(41, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "编号";
            // 
            // toolStrip8
            // 
            this.toolStrip8.AutoSize = false;
            this.toolStrip8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CSHdenglu,
            this.jm_tsbtn_gerenadd,
            this.CSHUpdate,
            this.jm_tsbtn_gerendelete,
            this.CSHSave,
            this.CSHCancel,
            this.CSHExit});
            this.toolStrip8.Location = new System.Drawing.Point(3, 3);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(846, 25);
            this.toolStrip8.TabIndex = 0;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // CSHdenglu
            // 
            this.CSHdenglu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CSHdenglu.Image = ((System.Drawing.Image)(resources.GetObject("CSHdenglu.Image")));
            this.CSHdenglu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CSHdenglu.Name = "CSHdenglu";
            this.CSHdenglu.Size = new System.Drawing.Size(33, 22);
            this.CSHdenglu.Text = "登录";
            this.CSHdenglu.Click += new System.EventHandler(this.CSHdenglu_Click);
            // 
            // jm_tsbtn_gerenadd
            // 
            this.jm_tsbtn_gerenadd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_gerenadd.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_gerenadd.Image")));
            this.jm_tsbtn_gerenadd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_gerenadd.Name = "jm_tsbtn_gerenadd";
            this.jm_tsbtn_gerenadd.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_gerenadd.Text = "增加";
            this.jm_tsbtn_gerenadd.Click += new System.EventHandler(this.jm_tsbtn_gerenadd_Click);
            // 
            // CSHUpdate
            // 
            this.CSHUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CSHUpdate.Image = ((System.Drawing.Image)(resources.GetObject("CSHUpdate.Image")));
            this.CSHUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CSHUpdate.Name = "CSHUpdate";
            this.CSHUpdate.Size = new System.Drawing.Size(33, 22);
            this.CSHUpdate.Text = "修改";
            this.CSHUpdate.Click += new System.EventHandler(this.CSHUpdate_Click);
            // 
            // jm_tsbtn_gerendelete
            // 
            this.jm_tsbtn_gerendelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_gerendelete.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_gerendelete.Image")));
            this.jm_tsbtn_gerendelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_gerendelete.Name = "jm_tsbtn_gerendelete";
            this.jm_tsbtn_gerendelete.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_gerendelete.Text = "删除";
            this.jm_tsbtn_gerendelete.Click += new System.EventHandler(this.jm_tsbtn_gerendelete_Click);
            // 
            // CSHSave
            // 
            this.CSHSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CSHSave.Enabled = false;
            this.CSHSave.Image = ((System.Drawing.Image)(resources.GetObject("CSHSave.Image")));
            this.CSHSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CSHSave.Name = "CSHSave";
            this.CSHSave.Size = new System.Drawing.Size(33, 22);
            this.CSHSave.Text = "保存";
            this.CSHSave.Click += new System.EventHandler(this.CSHSave_Click);
            // 
            // CSHCancel
            // 
            this.CSHCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CSHCancel.Enabled = false;
            this.CSHCancel.Image = ((System.Drawing.Image)(resources.GetObject("CSHCancel.Image")));
            this.CSHCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CSHCancel.Name = "CSHCancel";
            this.CSHCancel.Size = new System.Drawing.Size(33, 22);
            this.CSHCancel.Text = "取消";
            this.CSHCancel.Click += new System.EventHandler(this.CSHCancel_Click);
            // 
            // CSHExit
            // 
            this.CSHExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CSHExit.Enabled = false;
            this.CSHExit.Image = ((System.Drawing.Image)(resources.GetObject("CSHExit.Image")));
            this.CSHExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CSHExit.Name = "CSHExit";
            this.CSHExit.Size = new System.Drawing.Size(57, 22);
            this.CSHExit.Text = "安全退出";
            this.CSHExit.Click += new System.EventHandler(this.CSHExit_Click);
            // 
            // fuwuqishezhi1
            // 
            this.fuwuqishezhi1.BackColor = System.Drawing.Color.White;
            this.fuwuqishezhi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fuwuqishezhi1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuwuqishezhi1.Location = new System.Drawing.Point(35, 271);
            this.fuwuqishezhi1.Name = "fuwuqishezhi1";
            this.fuwuqishezhi1.ShowExitBtn = false;
            this.fuwuqishezhi1.ShowTiQuBtn = false;
            this.fuwuqishezhi1.Size = new System.Drawing.Size(782, 207);
            this.fuwuqishezhi1.TabIndex = 14;
            this.fuwuqishezhi1.ClickDelete += new norneto.DelegatePDA.EventHandelNew(this.fuwuqishezhi1_ClickDelete);
            this.fuwuqishezhi1.ClickSvae += new norneto.DelegatePDA.EventHandelNew(this.fuwuqishezhi1_ClickSvae);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.panel5.ForeColor = System.Drawing.Color.White;
            this.panel5.Location = new System.Drawing.Point(26, 257);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(800, 2);
            this.panel5.TabIndex = 15;
            // 
            // jm_dgv_youxiang
            // 
            this.jm_dgv_youxiang.AllowUserToAddRows = false;
            this.jm_dgv_youxiang.AllowUserToDeleteRows = false;
            this.jm_dgv_youxiang.AllowUserToOrderColumns = true;
            this.jm_dgv_youxiang.AllowUserToResizeRows = false;
            this.jm_dgv_youxiang.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_youxiang.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_youxiang.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            jm_dgv_youxiang_CellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            jm_dgv_youxiang_CellStyle1.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_youxiang_CellStyle1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            jm_dgv_youxiang_CellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_youxiang_CellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_youxiang_CellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_youxiang_CellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jm_dgv_youxiang.ColumnHeadersDefaultCellStyle = jm_dgv_youxiang_CellStyle1;
            this.jm_dgv_youxiang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_youxiang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mailID,
            this.bianhao,
            this.Email,
            this.smtpColumn,
            this.duankou});
            this.jm_dgv_youxiang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_youxiang.Location = new System.Drawing.Point(322, 46);
            this.jm_dgv_youxiang.Name = "jm_dgv_youxiang";
            this.jm_dgv_youxiang.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_youxiang.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_youxiang.ReadOnly = true;
            jm_dgv_youxiang_CellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            jm_dgv_youxiang_CellStyle2.BackColor = System.Drawing.SystemColors.Control;
            jm_dgv_youxiang_CellStyle2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            jm_dgv_youxiang_CellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            jm_dgv_youxiang_CellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            jm_dgv_youxiang_CellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jm_dgv_youxiang_CellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jm_dgv_youxiang.RowHeadersDefaultCellStyle = jm_dgv_youxiang_CellStyle2;
            this.jm_dgv_youxiang.RowHeadersVisible = false;
            jm_dgv_youxiang_CellStyle3.BackColor = System.Drawing.Color.Transparent;
            jm_dgv_youxiang_CellStyle3.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_youxiang.RowsDefaultCellStyle = jm_dgv_youxiang_CellStyle3;
            this.jm_dgv_youxiang.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_youxiang.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_youxiang.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_youxiang.RowTemplate.Height = 23;
            this.jm_dgv_youxiang.SecondaryLength = 2;
            this.jm_dgv_youxiang.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_youxiang.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_youxiang.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_youxiang.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_youxiang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_youxiang.Size = new System.Drawing.Size(495, 192);
            this.jm_dgv_youxiang.SxColumnsIndex = null;
            this.jm_dgv_youxiang.SxColumnsIndexLen = null;
            this.jm_dgv_youxiang.TabIndex = 7;
            this.jm_dgv_youxiang.Zxmlname = "jm_dgv_youxiangdgv.xml";
            this.jm_dgv_youxiang.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_youxiang_CellClick);
            // 
            // mailID
            // 
            this.mailID.HeaderText = "邮箱编号";
            this.mailID.Name = "mailID";
            this.mailID.ReadOnly = true;
            this.mailID.Width = 80;
            // 
            // bianhao
            // 
            this.bianhao.HeaderText = "账号";
            this.bianhao.Name = "bianhao";
            this.bianhao.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.HeaderText = "E - Mail";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 125;
            // 
            // smtpColumn
            // 
            this.smtpColumn.HeaderText = "SMTP";
            this.smtpColumn.Name = "smtp";
            this.smtpColumn.ReadOnly = true;
            this.smtpColumn.Width = 125;
            // 
            // duankou
            // 
            this.duankou.HeaderText = "端口";
            this.duankou.Name = "duankou";
            this.duankou.ReadOnly = true;
            this.duankou.Width = 60;
            // 
            // jm_txt_duankou
            // 
            this.jm_txt_duankou.BackColor = System.Drawing.Color.White;
            this.jm_txt_duankou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_duankou.Enabled = false;
            this.jm_txt_duankou.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_duankou.Location = new System.Drawing.Point(129, 217);
            this.jm_txt_duankou.MaxLen = 6;
            this.jm_txt_duankou.MaxLength = 6;
            this.jm_txt_duankou.Name = "jm_txt_duankou";
            this.jm_txt_duankou.ReadOnly = true;
            this.jm_txt_duankou.Size = new System.Drawing.Size(168, 21);
            this.jm_txt_duankou.TabIndex = 6;
            this.jm_txt_duankou.ZFormat = "yyyy-MM-dd";
            // 
            // jm_txt_yxpswd
            // 
            this.jm_txt_yxpswd.BackColor = System.Drawing.Color.White;
            this.jm_txt_yxpswd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_yxpswd.Enabled = false;
            this.jm_txt_yxpswd.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_yxpswd.Location = new System.Drawing.Point(129, 150);
            this.jm_txt_yxpswd.MaxLen = 20;
            this.jm_txt_yxpswd.MaxLength = 20;
            this.jm_txt_yxpswd.Name = "jm_txt_yxpswd";
            this.jm_txt_yxpswd.PasswordChar = '*';
            this.jm_txt_yxpswd.Size = new System.Drawing.Size(168, 21);
            this.jm_txt_yxpswd.TabIndex = 4;
            this.jm_txt_yxpswd.ZFormat = "yyyy-MM-dd";
            // 
            // jm_txt_email
            // 
            this.jm_txt_email.BackColor = System.Drawing.Color.White;
            this.jm_txt_email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_email.Enabled = false;
            this.jm_txt_email.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_email.Location = new System.Drawing.Point(129, 115);
            this.jm_txt_email.MaxLen = 45;
            this.jm_txt_email.MaxLength = 45;
            this.jm_txt_email.Name = "jm_txt_email";
            this.jm_txt_email.Size = new System.Drawing.Size(168, 21);
            this.jm_txt_email.TabIndex = 3;
            this.jm_txt_email.ZFormat = "yyyy-MM-dd";
            // 
            // jm_combox_fwq
            // 
            this.jm_combox_fwq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_combox_fwq.Enabled = false;
            this.jm_combox_fwq.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_combox_fwq.FormattingEnabled = true;
            this.jm_combox_fwq.Location = new System.Drawing.Point(129, 184);
            this.jm_combox_fwq.Name = "jm_combox_fwq";
            this.jm_combox_fwq.Size = new System.Drawing.Size(168, 20);
            this.jm_combox_fwq.TabIndex = 5;
            this.jm_combox_fwq.SelectedIndexChanged += new System.EventHandler(this.jm_combox_fwq_SelectedIndexChanged);
            // 
            // jm_combox_yonghu
            // 
            this.jm_combox_yonghu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_combox_yonghu.Enabled = false;
            this.jm_combox_yonghu.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_combox_yonghu.FormattingEnabled = true;
            this.jm_combox_yonghu.Location = new System.Drawing.Point(129, 82);
            this.jm_combox_yonghu.Name = "jm_combox_yonghu";
            this.jm_combox_yonghu.Size = new System.Drawing.Size(168, 20);
            this.jm_combox_yonghu.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(45, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "邮箱密码";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label87.Location = new System.Drawing.Point(45, 221);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(65, 12);
            this.label87.TabIndex = 13;
            this.label87.Text = "服务器端口";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label88.Location = new System.Drawing.Point(45, 188);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(77, 12);
            this.label88.TabIndex = 12;
            this.label88.Text = "服务器(SMTP)";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label89.Location = new System.Drawing.Point(45, 86);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(29, 12);
            this.label89.TabIndex = 9;
            this.label89.Text = "账号";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label90.Location = new System.Drawing.Point(45, 119);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(53, 12);
            this.label90.TabIndex = 10;
            this.label90.Text = "E - Mail";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.listView1);
            this.tabPage5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabPage5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tabPage5.Location = new System.Drawing.Point(4, 44);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(852, 500);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "   快捷方式   ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F);
            this.label8.Location = new System.Drawing.Point(48, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(221, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "请通过鼠标拖动创建快捷方式到一个目录";
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Font = new System.Drawing.Font("宋体", 9F);
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(46, 55);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(758, 397);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "48_48.ico");
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "音效名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "音效路径";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "省州ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "地区ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dgvDateTimePicker1
            // 
            this.dgvDateTimePicker1.HeaderText = "节日日期";
            this.dgvDateTimePicker1.Name = "dgvDateTimePicker1";
            this.dgvDateTimePicker1.ShowUpDown = false;
            // 
            // dgvDateTimePicker2
            // 
            this.dgvDateTimePicker2.HeaderText = "闰年日期";
            this.dgvDateTimePicker2.Name = "dgvDateTimePicker2";
            this.dgvDateTimePicker2.ShowUpDown = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "地区名称";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "区号电话";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "邮编";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "国家ID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "省州ID";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "省州名称";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "国家ID";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "国家名称";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "国家ID";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "国家名称";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // xitongguanli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.jmTabControl1);
            this.Name = "xitongguanli";
            this.Size = new System.Drawing.Size(860, 548);
            this.jmTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_shangfang)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.soundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthdayDaysUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_jieri)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_diqu)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_shengzhou)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stateGrid)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_youxiang)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

	}
}
