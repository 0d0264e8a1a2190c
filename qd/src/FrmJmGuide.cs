/*
 * Runs a five-step first-run wizard in which each step is a panel shown by jmPanelStep1. At load
 * the form fills a grid with user rows whose bianhao is not '9999' and whose pdadmin is '0', and
 * fills the motto box from the Boss table. On step 1 every finished cell edit saves its row at
 * once through savejtcy. A right-click menu adds or deletes rows, and Next is blocked while
 * ynbitian reports an invalid row. Leaving step 2 writes the option set and the motto through
 * xtszsave, step 3 opens an account form by reflection, and step 4 starts a tutorial or closes.
 * The shared field editrowindex is set when a cell edit begins and is read by stopedit and
 * savejtcy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using dal;
using norneto;
using xtfw;

namespace qd
{
    /// <summary>
    /// First-run wizard: welcome, family members, system options and motto, account setup, then
    /// tutorial or main screen.
    /// </summary>
    public class FrmJmGuide : FormFather
    {
        private Panel panel_tou;
        private Label lb_pntou;
        private JMControls.JMPanelStep jmPanelStep1;
        private Panel panel3;
        private Label pn2_label2;
        private Label pn2_label1;
        private Panel panel2;
        private Label pn1_label2;
        private Label pn1_label1;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// Cells are always read by column name ("bianhao", "zsname", "xingbie", "homeShengRi",
        /// "Age", "homeGuanXi"), so renaming a column's Name breaks the fill, save, validation and
        /// delete code at run time.
        /// </summary>
        private JMControls.JMDataGridView jm_dgv;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DGVDateTimePicker dgvDateTimePicker1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private JMControls.JMTextBox pn3_txtbox;
        private Label pn3_label1;
        private GroupBox pn3_groupBox1;
        private JMControls.JMRadioButton pn3_rdbtn1;
        private Label pn3_label2;
        private GroupBox pn3_groupBox2;
        private JMControls.JMRadioButton pn3_rdbtn2;
        private Label pn3_label3;
        private Label pn3_label4;
        private Label pn4_label1;
        private JMControls.JMButton jm_btn_zhanghu;
        private Label pn4_label2;
        private Panel panel6;
        private JMControls.JMButton pn5_btn2;
        private JMControls.JMButton pn5_btn1;
        private Label pn5_label2;
        private Label pn5_label1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Read-only id column. It is the key for the insert-or-update choice, the duplicate-name
        /// check and the delete list, and stopedit moves the current cell here to end an edit.
        /// </summary>
        private DataGridViewTextBoxColumn bianhao;
        private DataGridViewTextBoxColumn zsname;
        /// <summary>
        /// The combo offers two fixed items, and insertshezhi gives each new row the first one.
        /// </summary>
        private DataGridViewComboBoxColumn xingbie;
        /// <summary>
        /// Save paths pass this value through Convert.ToDateTime and write it back as yyyy-MM-dd,
        /// so the cell needs text that parses as a date.
        /// </summary>
        private DGVDateTimePicker homeShengRi;
        private DataGridViewTextBoxColumn Age;
        private DataGridViewTextBoxColumn homeGuanXi;

        private IContainer components = null;
        public FrmJmGuide()
        {
            this._isSaveData = true;
            // Must run before the handlers below are attached, because it creates the radio
            // buttons they refer to.
            this.InitializeComponent();
            // The two modes stand in separate group boxes: ticking one unticks the other.
            this.pn3_rdbtn1.CheckedChanged += (s, e) => this.pn3_rdbtn2.Checked = !this.pn3_rdbtn1.Checked;
            // The two handlers feed each other without looping. Ticking rdbtn1 sets rdbtn2 to
            // false, and rdbtn2's handler then sets rdbtn1 to true, which it already is, so no
            // further CheckedChanged is raised.
            this.pn3_rdbtn2.CheckedChanged += (s, e) => this.pn3_rdbtn1.Checked = !this.pn3_rdbtn2.Checked;
            // A value of -1 means no cell edit has begun yet. The save path indexes rows with this
            // value.
            this.editrowindex = -1;
            // The starting help anchor is the same one IndexChanged assigns for step 0.
            base.ZHelpPaht = "doc.htm#_Toc304367305";
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the disposing path, and the base class is disposed in
            // both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of panel2 to panel6 in jmPanelStep1.Items fixes the step indices 0 to 4 that
        /// the Next and IndexChanged handlers test. Reordering the Items shifts which step gets
        /// validated, which gets saved and which help anchor is shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.jmPanelStep1 = new JMControls.JMPanelStep();
            this.panel2 = new Panel();
            this.pn1_label2 = new Label();
            this.pn1_label1 = new Label();
            this.panel3 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.jm_dgv = new JMControls.JMDataGridView();
            this.bianhao = new DataGridViewTextBoxColumn();
            this.zsname = new DataGridViewTextBoxColumn();
            this.xingbie = new DataGridViewComboBoxColumn();
            this.homeShengRi = new DGVDateTimePicker();
            this.Age = new DataGridViewTextBoxColumn();
            this.homeGuanXi = new DataGridViewTextBoxColumn();
            this.pn2_label2 = new Label();
            this.pn2_label1 = new Label();
            this.panel4 = new Panel();
            this.pn3_txtbox = new JMControls.JMTextBox();
            this.pn3_label1 = new Label();
            this.pn3_groupBox1 = new GroupBox();
            this.pn3_rdbtn1 = new JMControls.JMRadioButton();
            this.pn3_label2 = new Label();
            this.pn3_groupBox2 = new GroupBox();
            this.pn3_rdbtn2 = new JMControls.JMRadioButton();
            this.pn3_label3 = new Label();
            this.pn3_label4 = new Label();
            this.panel5 = new Panel();
            this.pn4_label2 = new Label();
            this.jm_btn_zhanghu = new JMControls.JMButton();
            this.pn4_label1 = new Label();
            this.panel6 = new Panel();
            this.pn5_btn2 = new JMControls.JMButton();
            this.pn5_btn1 = new JMControls.JMButton();
            this.pn5_label2 = new Label();
            this.pn5_label1 = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dgvDateTimePicker1 = new DGVDateTimePicker();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.panel_tou = new Panel();
            this.lb_pntou = new Label();
            this.panel1.SuspendLayout();
            this.jmPanelStep1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.jm_dgv)).BeginInit();
            this.panel4.SuspendLayout();
            this.pn3_groupBox1.SuspendLayout();
            this.pn3_groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel_tou.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmPanelStep1);
            this.panel1.Controls.Add(this.panel_tou);
            this.panel1.Size = new Size(681, 605);
            // 
            // jmPanelStep1
            // 
            this.jmPanelStep1.Controls.Add(this.panel2);
            this.jmPanelStep1.Dock = DockStyle.Fill;
            this.jmPanelStep1.Items.Add(this.panel2);
            this.jmPanelStep1.Items.Add(this.panel3);
            this.jmPanelStep1.Items.Add(this.panel4);
            this.jmPanelStep1.Items.Add(this.panel5);
            this.jmPanelStep1.Items.Add(this.panel6);
            this.jmPanelStep1.Location = new Point(0, 94);
            this.jmPanelStep1.Name = "jmPanelStep1";
            this.jmPanelStep1.Selectindex = 0;
            this.jmPanelStep1.Size = new Size(681, 511);
            this.jmPanelStep1.TabIndex = 3;
            this.jmPanelStep1.Text = "jmPanelStep1";
            this.jmPanelStep1.ZBaseBtnClolr = Color.FromArgb(51, 161, 224);
            this.jmPanelStep1.ExitButtonClick += new EventHandler(this.jmPanelStep1_ExitButtonClick);
            this.jmPanelStep1.FinishButtonClick += new EventHandler(this.jmPanelStep1_FinishButtonClick);
            this.jmPanelStep1.NextButtonClick += new JMControls.JMPanelStep.WizardClickEventHandler(this.jmPanelStep1_NextButtonClick);
            this.jmPanelStep1.IndexChanged += new JMControls.JMPanelStep.IndexChangedEventHandler(this.jmPanelStep1_IndexChanged);
            this.jmPanelStep1.BackButtonClick += new JMControls.JMPanelStep.WizardClickEventHandler(this.jmPanelStep1_BackButtonClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.pn1_label2);
            this.panel2.Controls.Add(this.pn1_label1);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(681, 473);
            this.panel2.TabIndex = 3;
            // 
            // pn1_label2
            // 
            this.pn1_label2.AutoSize = true;
            this.pn1_label2.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pn1_label2.Location = new Point(20, 138);
            this.pn1_label2.Name = "pn1_label2";
            this.pn1_label2.Size = new Size(244, 117);
            this.pn1_label2.TabIndex = 3;
            this.pn1_label2.Text = "步骤：\r\n\r\n    1.添加家庭成员；\r\n\r\n    2.快速设置系统选项与个人格言；\r\n\r\n    3.创建我的账户；\r\n\r\n    4.进入学习教程或跳过进入主界面。";
            // 
            // pn1_label1
            // 
            this.pn1_label1.AutoSize = true;
            this.pn1_label1.Font = new Font("宋体", 10.5F);
            this.pn1_label1.Location = new Point(20, 33);
            this.pn1_label1.Name = "pn1_label1";
            this.pn1_label1.Size = new Size(651, 70);
            this.pn1_label1.TabIndex = 2;
            this.pn1_label1.Text = "欢迎使用晨光个人信息管理软件，为了让软件更好地符合您的使用习惯，以及快速完成必要的初始设置。\r\n\r\n请您通过以下4个步骤完成这些设置。\r\n\r\n如果您未能完成这些设置，不必担心，它们可以在使用中再进行设置。";
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.jm_dgv);
            this.panel3.Controls.Add(this.pn2_label2);
            this.panel3.Controls.Add(this.pn2_label1);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(681, 473);
            this.panel3.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = qd.Properties.Resources.TANHAO011;
            this.pictureBox2.Location = new Point(16, 67);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(25, 26);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 113;
            this.pictureBox2.TabStop = false;
            // 
            // jm_dgv
            // 
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.AllowUserToOrderColumns = true;
            this.jm_dgv.AllowUserToResizeRows = false;
            this.jm_dgv.BackgroundColor = Color.White;
            this.jm_dgv.ColumnHeaderColorBegin = Color.White;
            this.jm_dgv.ColumnHeaderColorEnd = Color.FromArgb(51, 161, 224);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.jm_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jm_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.bianhao,
            this.zsname,
            this.xingbie,
            this.homeShengRi,
            this.Age,
            this.homeGuanXi});
            this.jm_dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.jm_dgv.Location = new Point(16, 124);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.PrimaryRowcolorBegin = Color.White;
            this.jm_dgv.PrimaryRowcolorEnd = Color.FromArgb(255, 249, 232);
            this.jm_dgv.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = Color.Transparent;
            this.jm_dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jm_dgv.RowTemplate.DefaultCellStyle.BackColor = Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.jm_dgv.RowTemplate.Height = 23;
            this.jm_dgv.SecondaryLength = 2;
            this.jm_dgv.SecondaryRowColorBegin = Color.White;
            this.jm_dgv.SecondaryRowColorEnd = Color.White;
            this.jm_dgv.SelectedRowColor1 = Color.White;
            this.jm_dgv.SelectedRowColor2 = Color.FromArgb(171, 217, 254);
            this.jm_dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.Size = new Size(646, 303);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 112;
            this.jm_dgv.Zxmlname = "";
            this.jm_dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.jm_dgv_gjszdqjr_CellBeginEdit);
            this.jm_dgv.MouseClick += new MouseEventHandler(this.jm_dgv_jtcy_MouseClick);
            this.jm_dgv.CellEndEdit += new DataGridViewCellEventHandler(this.jm_dgv_gjszdqjr_CellEndEdit);
            // 
            // bianhao
            // 
            this.bianhao.HeaderText = "编号";
            this.bianhao.Name = "bianhao";
            this.bianhao.ReadOnly = true;
            this.bianhao.Width = 55;
            // 
            // zsname
            // 
            this.zsname.HeaderText = "姓名";
            this.zsname.MaxInputLength = 10;
            this.zsname.Name = "zsname";
            this.zsname.Width = 143;
            // 
            // xingbie
            // 
            this.xingbie.HeaderText = "性别";
            this.xingbie.Items.AddRange(new object[] {
            "男",
            "女"});
            this.xingbie.Name = "xingbie";
            // 
            // homeShengRi
            // 
            this.homeShengRi.HeaderText = "生日";
            this.homeShengRi.Name = "homeShengRi";
            this.homeShengRi.ShowUpDown = false;
            // 
            // Age
            // 
            this.Age.HeaderText = "年龄";
            this.Age.MaxInputLength = 4;
            this.Age.Name = "Age";
            // 
            // homeGuanXi
            // 
            this.homeGuanXi.HeaderText = "关系";
            this.homeGuanXi.MaxInputLength = 10;
            this.homeGuanXi.Name = "homeGuanXi";
            this.homeGuanXi.Width = 145;
            // 
            // pn2_label2
            // 
            this.pn2_label2.AutoSize = true;
            this.pn2_label2.Location = new Point(54, 70);
            this.pn2_label2.Name = "pn2_label2";
            this.pn2_label2.Size = new Size(605, 36);
            this.pn2_label2.TabIndex = 111;
            this.pn2_label2.Text = "操作提示：单击也可以直接录入；单击鼠标右键可获取“右键菜单”进行新增或删除某行的操作；在以后的使用中\r\n\r\n大部分列表操作都可以通过“鼠标右键菜单”进行操作；列表中的“关系”和“年龄”为非必录项。";
            // 
            // pn2_label1
            // 
            this.pn2_label1.AutoSize = true;
            this.pn2_label1.BackColor = Color.Transparent;
            this.pn2_label1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.pn2_label1.Location = new Point(13, 21);
            this.pn2_label1.Name = "pn2_label1";
            this.pn2_label1.Size = new Size(97, 14);
            this.pn2_label1.TabIndex = 110;
            this.pn2_label1.Text = "添加家庭成员";
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel4.Controls.Add(this.pn3_txtbox);
            this.panel4.Controls.Add(this.pn3_label1);
            this.panel4.Controls.Add(this.pn3_groupBox1);
            this.panel4.Controls.Add(this.pn3_groupBox2);
            this.panel4.Controls.Add(this.pn3_label4);
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(681, 473);
            this.panel4.TabIndex = 0;
            // 
            // pn3_txtbox
            // 
            this.pn3_txtbox.BorderStyle = BorderStyle.FixedSingle;
            this.pn3_txtbox.Location = new Point(93, 368);
            this.pn3_txtbox.MaxLen = 40;
            this.pn3_txtbox.MaxLength = 40;
            this.pn3_txtbox.Name = "pn3_txtbox";
            this.pn3_txtbox.Size = new Size(441, 21);
            this.pn3_txtbox.TabIndex = 129;
            this.pn3_txtbox.ZEmptyTextTip = "--请输入(限40个汉字内)--";
            this.pn3_txtbox.ZFormat = "yyyy-MM-dd";
            // 
            // pn3_label1
            // 
            this.pn3_label1.AutoSize = true;
            this.pn3_label1.BackColor = Color.Transparent;
            this.pn3_label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pn3_label1.Location = new Point(25, 21);
            this.pn3_label1.Name = "pn3_label1";
            this.pn3_label1.Size = new Size(63, 14);
            this.pn3_label1.TabIndex = 123;
            this.pn3_label1.Text = "系统设置";
            // 
            // pn3_groupBox1
            // 
            this.pn3_groupBox1.BackColor = Color.Transparent;
            this.pn3_groupBox1.Controls.Add(this.pn3_rdbtn1);
            this.pn3_groupBox1.Controls.Add(this.pn3_label2);
            this.pn3_groupBox1.Location = new Point(34, 48);
            this.pn3_groupBox1.Name = "pn3_groupBox1";
            this.pn3_groupBox1.Size = new Size(300, 301);
            this.pn3_groupBox1.TabIndex = 127;
            this.pn3_groupBox1.TabStop = false;
            // 
            // pn3_rdbtn1
            // 
            this.pn3_rdbtn1.AutoSize = true;
            this.pn3_rdbtn1.BackColor = Color.White;
            this.pn3_rdbtn1.Checked = true;
            this.pn3_rdbtn1.Location = new Point(10, 0);
            this.pn3_rdbtn1.Name = "pn3_rdbtn1";
            this.pn3_rdbtn1.Size = new Size(71, 16);
            this.pn3_rdbtn1.TabIndex = 129;
            this.pn3_rdbtn1.TabStop = true;
            this.pn3_rdbtn1.Text = "完全设置";
            this.pn3_rdbtn1.UseVisualStyleBackColor = false;
            // 
            // pn3_label2
            // 
            this.pn3_label2.AutoSize = true;
            this.pn3_label2.Location = new Point(23, 28);
            this.pn3_label2.Name = "pn3_label2";
            this.pn3_label2.Size = new Size(215, 252);
            this.pn3_label2.TabIndex = 0;
            this.pn3_label2.Text = "开启选项：\r\n\r\n   *开机启动本程序（推荐）\r\n\r\n   *登录时需要账号密码\r\n\r\n   *启动后进入托盘\r\n\r\n   *启动时加载天气预报\r\n\r\n   *开机启动日程任务提醒\r\n\r\n   *按时发送生日问候邮件（10:00）\r\n\r\n   *启动后开启欢迎界面\r\n\r\n   *开启自动推荐好友\r\n\r\n   *开启窗口（关闭/退出）操作的警示\r\n\r\n提前提醒：全部按（3）天提前期。";
            // 
            // pn3_groupBox2
            // 
            this.pn3_groupBox2.BackColor = Color.Transparent;
            this.pn3_groupBox2.Controls.Add(this.pn3_rdbtn2);
            this.pn3_groupBox2.Controls.Add(this.pn3_label3);
            this.pn3_groupBox2.Location = new Point(345, 48);
            this.pn3_groupBox2.Name = "pn3_groupBox2";
            this.pn3_groupBox2.Size = new Size(300, 301);
            this.pn3_groupBox2.TabIndex = 128;
            this.pn3_groupBox2.TabStop = false;
            // 
            // pn3_rdbtn2
            // 
            this.pn3_rdbtn2.AutoSize = true;
            this.pn3_rdbtn2.BackColor = Color.White;
            this.pn3_rdbtn2.Location = new Point(11, 0);
            this.pn3_rdbtn2.Name = "pn3_rdbtn2";
            this.pn3_rdbtn2.Size = new Size(71, 16);
            this.pn3_rdbtn2.TabIndex = 129;
            this.pn3_rdbtn2.TabStop = true;
            this.pn3_rdbtn2.Text = "一般设置";
            this.pn3_rdbtn2.UseVisualStyleBackColor = false;
            // 
            // pn3_label3
            // 
            this.pn3_label3.AutoSize = true;
            this.pn3_label3.Location = new Point(22, 28);
            this.pn3_label3.Name = "pn3_label3";
            this.pn3_label3.Size = new Size(191, 132);
            this.pn3_label3.TabIndex = 0;
            this.pn3_label3.Text = "开启选项：\r\n\r\n   *开机启动本程序（推荐）\r\n\r\n   *登录时需要账号密码\r\n\r\n   *开机启动任务提醒\r\n\r\n   *启动后开启欢迎界面\r\n\r\n提前提醒：全部按（3）天提前期。";
            // 
            // pn3_label4
            // 
            this.pn3_label4.AutoSize = true;
            this.pn3_label4.BackColor = Color.Transparent;
            this.pn3_label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pn3_label4.Location = new Point(24, 370);
            this.pn3_label4.Name = "pn3_label4";
            this.pn3_label4.Size = new Size(63, 14);
            this.pn3_label4.TabIndex = 122;
            this.pn3_label4.Text = "个人格言";
            // 
            // panel5
            // 
            this.panel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel5.Controls.Add(this.pn4_label2);
            this.panel5.Controls.Add(this.jm_btn_zhanghu);
            this.panel5.Controls.Add(this.pn4_label1);
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(681, 473);
            this.panel5.TabIndex = 0;
            // 
            // pn4_label2
            // 
            this.pn4_label2.AutoSize = true;
            this.pn4_label2.Font = new Font("宋体", 10.5F);
            this.pn4_label2.Location = new Point(51, 99);
            this.pn4_label2.Name = "pn4_label2";
            this.pn4_label2.Size = new Size(385, 42);
            this.pn4_label2.TabIndex = 126;
            this.pn4_label2.Text = "理财新手必须进入创建账户,点击【账户创建】按钮进入。\r\n\r\n如您不使用收支记账、理财等功能，可跳过，点击【下一步】";
            // 
            // jm_btn_zhanghu
            // 
            this.jm_btn_zhanghu.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.jm_btn_zhanghu.Location = new Point(447, 95);
            this.jm_btn_zhanghu.Name = "jm_btn_zhanghu";
            this.jm_btn_zhanghu.Size = new Size(110, 40);
            this.jm_btn_zhanghu.TabIndex = 9;
            this.jm_btn_zhanghu.Text = "账户创建";
            this.jm_btn_zhanghu.UseVisualStyleBackColor = true;
            this.jm_btn_zhanghu.Click += new EventHandler(this.jm_btn_zhanghu_Click);
            // 
            // pn4_label1
            // 
            this.pn4_label1.AutoSize = true;
            this.pn4_label1.BackColor = Color.Transparent;
            this.pn4_label1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.pn4_label1.Location = new Point(51, 59);
            this.pn4_label1.Name = "pn4_label1";
            this.pn4_label1.Size = new Size(172, 14);
            this.pn4_label1.TabIndex = 8;
            this.pn4_label1.Text = "我的账户创建（初始化）";
            // 
            // panel6
            // 
            this.panel6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel6.Controls.Add(this.pn5_btn2);
            this.panel6.Controls.Add(this.pn5_btn1);
            this.panel6.Controls.Add(this.pn5_label2);
            this.panel6.Controls.Add(this.pn5_label1);
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(681, 473);
            this.panel6.TabIndex = 3;
            // 
            // pn5_btn2
            // 
            this.pn5_btn2.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.pn5_btn2.Location = new Point(491, 224);
            this.pn5_btn2.Name = "pn5_btn2";
            this.pn5_btn2.Size = new Size(110, 40);
            this.pn5_btn2.TabIndex = 163;
            this.pn5_btn2.Text = "进入主界面";
            this.pn5_btn2.UseVisualStyleBackColor = true;
            this.pn5_btn2.Click += new EventHandler(this.pn5_btn2_Click);
            // 
            // pn5_btn1
            // 
            this.pn5_btn1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.pn5_btn1.Location = new Point(491, 87);
            this.pn5_btn1.Name = "pn5_btn1";
            this.pn5_btn1.Size = new Size(110, 40);
            this.pn5_btn1.TabIndex = 163;
            this.pn5_btn1.Text = "进入新手教程";
            this.pn5_btn1.UseVisualStyleBackColor = true;
            this.pn5_btn1.Click += new EventHandler(this.pn5_btn1_Click);
            // 
            // pn5_label2
            // 
            this.pn5_label2.AutoSize = true;
            this.pn5_label2.Font = new Font("宋体", 10.5F);
            this.pn5_label2.Location = new Point(46, 226);
            this.pn5_label2.Name = "pn5_label2";
            this.pn5_label2.Size = new Size(343, 14);
            this.pn5_label2.TabIndex = 162;
            this.pn5_label2.Text = "或者按“进入主界面”和“完成”，进入软件主界面。";
            // 
            // pn5_label1
            // 
            this.pn5_label1.AutoSize = true;
            this.pn5_label1.Font = new Font("宋体", 10.5F);
            this.pn5_label1.Location = new Point(46, 89);
            this.pn5_label1.Name = "pn5_label1";
            this.pn5_label1.Size = new Size(434, 14);
            this.pn5_label1.TabIndex = 161;
            this.pn5_label1.Text = "全新的Flash动画教程，简单快速地掌握软件的日常操作和操作技巧。";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dgvDateTimePicker1
            // 
            this.dgvDateTimePicker1.HeaderText = "生日";
            this.dgvDateTimePicker1.Name = "dgvDateTimePicker1";
            this.dgvDateTimePicker1.ShowUpDown = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "年龄";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "关系";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // panel_tou
            // 
            this.panel_tou.BackgroundImage = qd.Properties.Resources.ping_1;
            this.panel_tou.BackgroundImageLayout = ImageLayout.Center;
            this.panel_tou.Controls.Add(this.lb_pntou);
            this.panel_tou.Dock = DockStyle.Top;
            this.panel_tou.Location = new Point(0, 0);
            this.panel_tou.Name = "panel_tou";
            this.panel_tou.Size = new Size(681, 94);
            this.panel_tou.TabIndex = 2;
            // 
            // lb_pntou
            // 
            this.lb_pntou.AutoSize = true;
            this.lb_pntou.BackColor = Color.Transparent;
            this.lb_pntou.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_pntou.ForeColor = Color.AliceBlue;
            this.lb_pntou.Location = new Point(578, 57);
            this.lb_pntou.Name = "lb_pntou";
            this.lb_pntou.Size = new Size(93, 20);
            this.lb_pntou.TabIndex = 0;
            this.lb_pntou.Text = "新手向导";
            // 
            // FrmJmGuide
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 638);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJmGuide";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新手向导";
            base.ZIsdrawIcon = true;
            base.ZIsdrawText = true;
            this.Load += new EventHandler(this.FrmJmGuide_Load);
            this.panel1.ResumeLayout(false);
            this.jmPanelStep1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.jm_dgv)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pn3_groupBox1.ResumeLayout(false);
            this.pn3_groupBox1.PerformLayout();
            this.pn3_groupBox2.ResumeLayout(false);
            this.pn3_groupBox2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_tou.ResumeLayout(false);
            this.panel_tou.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Selectindex still holds the step being left. Leaving step 1 (family members) is
        /// cancelled while any row fails validation. Leaving step 2 saves the settings each time
        /// Next is pressed, and Back saves nothing.
        /// </summary>
        private void jmPanelStep1_NextButtonClick(JMControls.JMPanelStep sender, JMControls.WizardClickEventArgs args)
        {
            if (this.jmPanelStep1.Selectindex == 1)
            {
                // ynbitian runs one duplicate-name query against the database for each grid row.
                string str = this.ynbitian();
                if (str != "")
                {
                    MessageBox.Show(str);
                    // Cancelling keeps the wizard on the family-member step until the message's
                    // problem is corrected.
                    args.Cancel = true;
                }
            }
            else if (this.jmPanelStep1.Selectindex == 2)
            {
                // Saving happens on every Next from this step, so going back and forward again
                // rewrites the same settings.
                this.xtszsave();
            }
        }

        private void FrmJmGuide_Load(object sender, EventArgs e)
        {
            // Both fills run once at load, and later steps do not reload them.
            jtcydgvfill();
            geyanfill();
        }
        #region 家庭成员
        private void jtcydgvfill()
        {
            User userdal = new User();
            // Birthdays are shown as yyyy-MM-dd. A stored value that Convert.ToDateTime cannot
            // parse throws here and stops the load.
            DataTable dt = userdal.UserFill("*", "where bianhao<>'9999' and pdadmin='0'");
            // The grid is cleared before filling, so a repeated call does not duplicate rows.
            this.jm_dgv.Rows.Clear();
            // An empty table leaves the grid empty, and ynbitian then finds nothing to reject.
            if (dt.Rows.Count != 0)
            {
                // All rows are added at once and then filled by index, so the grid rows line up
                // with the DataTable rows.
                this.jm_dgv.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // All values are stored as strings. ToString on a DBNull field gives "", so a
                    // missing age or relation shows as blank text.
                    this.jm_dgv.Rows[i].Cells["bianhao"].Value = dt.Rows[i]["bianhao"].ToString();
                    this.jm_dgv.Rows[i].Cells["zsname"].Value = dt.Rows[i]["zsname"].ToString();
                    this.jm_dgv.Rows[i].Cells["xingbie"].Value = dt.Rows[i]["xingbie"].ToString();
                    this.jm_dgv.Rows[i].Cells["homeShengRi"].Value = Convert.ToDateTime(dt.Rows[i]["homeShengRi"].ToString()).ToString("yyyy-MM-dd");
                    this.jm_dgv.Rows[i].Cells["Age"].Value = dt.Rows[i]["Age"].ToString();
                    this.jm_dgv.Rows[i].Cells["homeGuanXi"].Value = dt.Rows[i]["homeGuanXi"].ToString();
                }
            }
        }

        private void jm_dgv_jtcy_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right-clicks below the column headers open the menu. Any cell edit in progress
            // is committed first.
            if ((this.jm_dgv.ColumnHeadersHeight <= e.Y) && (e.Button.ToString() == "Right"))
            {
                this.jm_dgv.Focus();
                this.stopedit(this.jm_dgv);
                // A new menu is created and subscribed on each right-click, and its item names are
                // routed through RightKey_shezhi_MenueClike.
                RightKey_shezhi shezhi = new RightKey_shezhi();
                shezhi.MenueClike += new RightKey_shezhi.ClikeEventHandel(this.RightKey_shezhi_MenueClike);
                shezhi.Stype = JMControls.ShowType.GuDing;
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                int x = Control.MousePosition.X + 5;
                int y = Control.MousePosition.Y;
                // The menu sits 5 px right of the cursor and is pulled back inside the primary
                // screen's working area when it would overflow the bottom or the right edge.
                if ((shezhi.Height + Control.MousePosition.Y) > workingArea.Height)
                {
                    y = workingArea.Height - shezhi.Height;
                }
                // Example: with a width of 1920, a menu width of 150 and a cursor X of 1800, 1800
                // + 150 + 5 = 1955 > 1920, so x becomes 1765.
                if (((shezhi.Width + Control.MousePosition.X) + 5) > workingArea.Width)
                {
                    x = (workingArea.Width - shezhi.Width) - 5;
                }
                shezhi.Location = new Point(x, y);
                shezhi.Show();
            }
        }

        private void RightKey_shezhi_MenueClike(string labname)
        {
            // Only the item names "tlsp_add" and "tlsp_delete" trigger anything, and any other
            // name is ignored.
            string str = labname;
            if (str!=null)
            {
                switch (str)
                {
                    case "tlsp_add":
                        this.insertshezhi();
                        break;
                    case "tlsp_delete":
                        this.deletejtcy();
                        break;
                }
            }
        }
        /// <summary>
        /// Row index of the latest cell edit. stopedit and savejtcy both index jm_dgv.Rows with it,
        /// so it must have been set by CellBeginEdit before either one runs.
        /// </summary>
        private int editrowindex;
        private void jm_dgv_gjszdqjr_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.editrowindex = e.RowIndex;
        }

        private void jm_dgv_gjszdqjr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ending an edit in any column saves the whole row, so the name checks can show a
            // message after an edit to another column such as gender or age.
            this.savejtcy();
        }

        /// <summary>
        /// Moving CurrentCell to the read-only bianhao cell of the row being edited ends the edit,
        /// which raises CellEndEdit and saves the row. WinForms rejects an invisible cell as
        /// CurrentCell, so a hidden bianhao column is shown for the move and hidden again.
        /// </summary>
        private void stopedit(JMControls.JMDataGridView dgv)
        {
            // With no current cell, or no cell in edit mode, there is nothing to commit and the
            // method does nothing.
            if ((dgv.CurrentCell != null) && dgv.CurrentCell.IsInEditMode)
            {
                bool visible = dgv.Columns["bianhao"].Visible;
                if (!visible)
                {
                    dgv.Columns["bianhao"].Visible = true;
                }
                dgv.CurrentCell = dgv.Rows[this.editrowindex].Cells["bianhao"];
                if (!visible)
                {
                    dgv.Columns["bianhao"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks run in order: name present, name non-blank, name long enough, name unused by any
        /// other bianhao. The first failure shows a message and nothing is written.
        /// </summary>
        private void savejtcy()
        {
            if (this.jm_dgv.Rows[this.editrowindex].Cells["zsname"].Value == null)
            {
                MessageBox.Show("姓名不能为空保存失败！");
            }
            else if (this.jm_dgv.Rows[this.editrowindex].Cells["zsname"].Value.ToString().Trim() == "")
            {
                MessageBox.Show("姓名不能为空保存失败！");
            }
            else if (!this.namelen(this.jm_dgv.Rows[this.editrowindex].Cells["zsname"].Value.ToString().Trim()))
            {
                // The length is measured by namelen, where an ideograph counts as 2, so two
                // Chinese characters meet the minimum.
                MessageBox.Show("姓名长度不能少于4个字符保存失败！");
            }
            else
            {
                User userdal = new User();
                // The duplicate check excludes this row's own bianhao, so saving an unchanged name
                // does not count as a duplicate. Single quotes in the name are doubled for the SQL
                // literal.
                string name = userdal.GetName("count(*)", "where bianhao<>'" + this.jm_dgv.Rows[this.editrowindex].Cells["bianhao"].Value.ToString() + "' and zsname='" + this.jm_dgv.Rows[this.editrowindex].Cells["zsname"].Value.ToString().Replace("'", "''") + "'");
                // GetName returns the count as text, so the result is compared with the string
                // "0".
                if (name != "0")
                {
                    MessageBox.Show("姓名不能重复保存失败！");
                }
                else
                {
                    // Age may be left empty. A negative or non-integer age clears the cell and
                    // returns before the database call, so the rest of the row is not saved
                    // either.
                    string text3 = "";
                    if (this.jm_dgv.Rows[this.editrowindex].Cells["Age"].Value != null)
                    {
                        if (this.jm_dgv.Rows[this.editrowindex].Cells["Age"].Value.ToString() != "")
                        {
                            try
                            {
                                if (Convert.ToInt32(this.jm_dgv.Rows[this.editrowindex].Cells["Age"].Value) < 0)
                                {
                                    MessageBox.Show("请录入正确的年龄！");
                                    this.jm_dgv.Rows[this.editrowindex].Cells["Age"].Value = "";
                                    return;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("请录入正确的年龄！");
                                this.jm_dgv.Rows[this.editrowindex].Cells["Age"].Value = "";
                                return;
                            }
                        }
                        // Values that pass the check are stored as typed. For example, "-3" and
                        // "abc" each clear the cell and stop the save, while "12" is written as
                        // "12".
                        text3 = this.jm_dgv.Rows[this.editrowindex].Cells["Age"].Value.ToString();
                    }
                    string text4 = "";
                    // The relation is optional, and a null cell is saved as an empty string.
                    if (this.jm_dgv.Rows[this.editrowindex].Cells["homeGuanXi"].Value != null)
                    {
                        text4 = this.jm_dgv.Rows[this.editrowindex].Cells["homeGuanXi"].Value.ToString();
                    }
                    // Whether to insert or update depends on whether this bianhao already exists
                    // in the database, not on how the row was added to the grid.
                    if (userdal.GetName("count(*)", "where bianhao='" + this.jm_dgv.Rows[this.editrowindex].Cells["bianhao"].Value.ToString() + "'") == "0")
                    {
                        // The insert receives the id, name, gender, age text, birthday normalised
                        // to yyyy-MM-dd, relation and a trailing empty string.
                        userdal.insertus(this.jm_dgv.Rows[this.editrowindex].Cells["bianhao"].Value.ToString(), this.jm_dgv.Rows[this.editrowindex].Cells["zsname"].Value.ToString(), this.jm_dgv.Rows[this.editrowindex].Cells["xingbie"].Value.ToString(), text3, Convert.ToDateTime(this.jm_dgv.Rows[this.editrowindex].Cells["homeShengRi"].Value.ToString()).ToString("yyyy-MM-dd"), text4, "");
                    }
                    else
                    {
                        userdal.updateus(this.jm_dgv.Rows[this.editrowindex].Cells["bianhao"].Value.ToString(), this.jm_dgv.Rows[this.editrowindex].Cells["zsname"].Value.ToString(), this.jm_dgv.Rows[this.editrowindex].Cells["xingbie"].Value.ToString(), text3, Convert.ToDateTime(this.jm_dgv.Rows[this.editrowindex].Cells["homeShengRi"].Value.ToString()).ToString("yyyy-MM-dd"), text4, "");
                    }
                }
            }
        }

        /// <summary>
        /// CJK ideographs in U+4E00..U+9FA5 count as 2 and every other char as 1, and the total
        /// must reach 4. "张三" scores 4 and passes, "Tom" scores 3 and fails, and "李a" scores 3 and
        /// fails.
        /// </summary>
        private bool namelen(string name)
        {
            int num = 0;
            char[] chArray = name.ToCharArray();
            for (int i = 0; i < chArray.Length; i++)
            {
                char ch = chArray[i];
                // Characters outside this range, including full-width punctuation such as "，",
                // count as 1.
                if ((ch >= 0x4e00) && (ch <= 0x9fa5))
                {
                    num += 2;
                }
                else
                {
                    num++;
                }
            }
            return (num >= 4);
        }
        /// <summary>
        /// 添加家庭成员用新手向导
        /// </summary>
        private void insertshezhi()
        {
            // A new row is added only while every existing row passes validation, so the grid can
            // hold at most one newly added unchecked row at a time.
            string str = this.ynbitian();
            if (str != "")
            {
                MessageBox.Show(str);
            }
            else
            {
                User userdal = new User();
                this.jm_dgv.Rows.Add();
                // The id comes from autoid, but nothing reaches the database yet. The first
                // finished edit on this row runs savejtcy, which inserts because the id is not yet
                // stored.
                this.jm_dgv.Rows[this.jm_dgv.Rows.Count - 1].Cells["bianhao"].Value = userdal.autoid();
                this.jm_dgv.Rows[this.jm_dgv.Rows.Count - 1].Cells["xingbie"].Value = "男";
                // Gender and birthday get defaults so the save path's ToString and date parse have
                // values to work on.
                this.jm_dgv.Rows[this.jm_dgv.Rows.Count - 1].Cells["homeShengRi"].Value = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        private void deletejtcy()
        {
            if (this.jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
            }
            else
            {
                StringBuilder builder = new StringBuilder();
                // Rows with no name are left out of the confirmation text but are still deleted.
                for (int i = 0; i < this.jm_dgv.SelectedRows.Count; i++)
                {
                    if (this.jm_dgv.SelectedRows[i].Cells["zsname"].Value != null)
                    {
                        builder.Append(this.jm_dgv.SelectedRows[i].Cells["zsname"].Value.ToString() + ",");
                    }
                }
                // With Yes/No buttons, any answer other than No is Yes, so only Yes deletes.
                if (MessageBox.Show("是否删除" + builder.ToString().TrimEnd(new char[] { ',' }) + "？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    StringBuilder builder2 = new StringBuilder();
                    User userdal = new User();
                    // The loop runs backwards because each RemoveAt shrinks SelectedRows, and a
                    // forward index would skip rows. Each id is read before its row is removed.
                    // The ids are joined as 'x','y' for a single delete call.
                    for (int i = this.jm_dgv.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        builder2.Append("'" + this.jm_dgv.SelectedRows[i].Cells["bianhao"].Value.ToString() + "',");
                        this.jm_dgv.Rows.RemoveAt(this.jm_dgv.SelectedRows[i].Index);
                    }
                    // The rows leave the grid before the single database delete. Example: if ids 3
                    // and 5 are selected, the backward loop builds "'5','3'".
                    userdal.deleteus(builder2.ToString().TrimEnd(new char[] { ',' }));
                }
            }
        }

        /// <summary>
        /// Returns the message for the first invalid row, or "" when every row is valid, including
        /// when the grid is empty.
        /// </summary>
        private string ynbitian()
        {
            User userdal = new User();
            // Applies the same name checks as savejtcy to every row, but it returns the message
            // instead of showing it.
            for (int i = 0; i < this.jm_dgv.Rows.Count; i++)
            {
                if (this.jm_dgv.Rows[i].Cells["zsname"].Value == null)
                {
                    return "姓名不能为空！";
                }
                if (this.jm_dgv.Rows[i].Cells["zsname"].Value.ToString().Trim() == "")
                {
                    return "姓名不能为空！";
                }
                if (!this.namelen(this.jm_dgv.Rows[i].Cells["zsname"].Value.ToString().Trim()))
                {
                    return "姓名长度不能少于4个字符";
                }
                string name = userdal.GetName("count(*)", "where bianhao<>'" + this.jm_dgv.Rows[i].Cells["bianhao"].Value.ToString() + "' and zsname='" + this.jm_dgv.Rows[i].Cells["zsname"].Value.ToString().Replace("'", "''") + "'");
                if (name != "0")
                {
                    return "姓名不能重复！";
                }
            }
            return "";
        }
        #endregion
        #region 系统设置
        private void geyanfill()
        {
            BossDAL bossDAL = new BossDAL();
            // The motto is read from the geyan column with an empty where clause.
            this.pn3_txtbox.Text = bossDAL.GetName("geyan", "");
        }

        /// <summary>
        /// Full mode also writes the tray, weather and 10:00 greeting columns. Basic mode leaves
        /// those columns as they were. Both modes set a 3-day lead time, and the motto is saved in
        /// either case.
        /// </summary>
        private void xtszsave()
        {
            BossDAL bossDAL = new BossDAL();
            // rdbtn1 is the full mode and rdbtn2 the basic mode. The handlers in the constructor
            // keep exactly one of them ticked.
            if (this.pn3_rdbtn1.Checked)
            {
                // jishifasong is set to the text '10:00', while the three lead-time columns get
                // '3'.
                bossDAL.UpdateBoss("update Boss set kaijiqidong='1',denglu='1',zuixiaohua='1',tianqi='1',qidongtask='1',jishifasong='10:00',shengritiqian='3',richengtiqian='3',jieritiqian='3'");
            }
            else
            {
                bossDAL.UpdateBoss("update Boss set kaijiqidong='1',denglu='1',qidongtask='1',shengritiqian='3',richengtiqian='3',jieritiqian='3'");
            }
            // The motto is written in its own statement after the option update, with single
            // quotes doubled for the SQL literal. An empty box stores an empty motto.
            bossDAL.UpdateBoss("update Boss set geyan='" + this.pn3_txtbox.Text.Replace("'", "''") + "'");
        }
        #endregion
        #region 我的账户创建（初始化）
        private void jm_btn_zhanghu_Click(object sender, EventArgs e)
        {
            RefFS reff = new RefFS();
            // The account form is found by assembly file name and type name strings, so renaming
            // either one breaks this button without a build error.
            reff.showForm("lc.dll", "lc.FrmAccount", new object[0]);
        }
        #endregion
        /// <summary>
        /// Closing here, like Exit and Finish, runs no validation and no save of the current step.
        /// </summary>
        private void pn5_btn2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The tutorial runs as a separate process, and the wizard stays open.
        /// </summary>
        private void pn5_btn1_Click(object sender, EventArgs e)
        {
            // The tutorial executable is expected beside the application. If it is missing,
            // Process.Start throws.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "XXJC.exe"));
        }
        private void jmPanelStep1_ExitButtonClick(object sender, EventArgs e)
        {
            base.Close();
        }

        private void jmPanelStep1_FinishButtonClick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Left empty, so Back is never cancelled and no step is saved when going back.
        /// </summary>
        private void jmPanelStep1_BackButtonClick(JMControls.JMPanelStep sender, JMControls.WizardClickEventArgs args)
        {
        }

        /// <summary>
        /// Colours are reapplied on every step change. Each step index points help at its own
        /// anchor, and an index above 4 keeps the previous anchor.
        /// </summary>
        private void jmPanelStep1_IndexChanged(JMControls.JMPanelStep sender, int index)
        {
            // OnSetControlColor is given the whole form's control collection, so the newly shown
            // panel picks up ZBaseColor too.
            this.OnSetControlColor(this.Controls, base.ZBaseColor);
            if (index == 0)
            {
                base.ZHelpPaht = "doc.htm#_Toc304367305";
            }
            else if (index == 1)
            {
                base.ZHelpPaht = "doc.htm#_Toc304367306";
            }
            else if (index == 2)
            {
                base.ZHelpPaht = "doc.htm#_Toc304367307";
            }
            else if (index == 3)
            {
                base.ZHelpPaht = "doc.htm#_Toc304367308";
            }
            else if (index == 4)
            {
                base.ZHelpPaht = "doc.htm#_Toc304367309";
            }
        }
    }
}
