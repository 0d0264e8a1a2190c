/*
 * A borderless popup editor that shows one input panel, chosen by the type code passed to the
 * constructor, and reports the entered value when it closes. The constructor stores the type, row
 * index and field name, then ClearAll hides every panel and reveals the matching one, loading the
 * combo box or organization tree from the database where the type needs it. Losing focus closes
 * the form, and so does a double-click in the tree. On closing, the handler reads the visible
 * control into an EventArgsJM, stamps the row index and raises InuptCloseing.
 */
using dal;
using norneto;
using JMControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace rc
{
  public class Frm_ZHI : Form
  {
    /// <summary>
    /// Backing delegate for InuptCloseing, invoked from Frm_ZHI_FormClosing only when at least one
    /// handler is attached.
    /// </summary>
    private DelegatePDA.EventHandelJM inuptCloseing;
        private Panel panel1;
        private JMRadioButton jmRadioButton2;
        private JMRadioButton jmRadioButton1;
        private Panel panel2;
        private Panel panel3;
        private JMComboBox jmComboBox2;
        private JMTextBox jmTextBox1;
        private Panel panel4;
        private DateTimePicker dateTimePicker1;
        private Panel panel5;
        private TreeView jmTreeComboBox1;
    private string _type = "";
    private int _rowIndex = 0;
    private string _zdname = "";
    private IContainer components = (IContainer) null;

    public event DelegatePDA.EventHandelJM InuptCloseing
    {
      add
      {
        DelegatePDA.EventHandelJM eventHandelJm = this.inuptCloseing;
        DelegatePDA.EventHandelJM current;
        // Lock-free subscribe: if another thread changed the field between the read and
        // CompareExchange, the returned value differs from current and the loop retries with the
        // newer list.
        do
        {
          current = eventHandelJm;
          DelegatePDA.EventHandelJM comparand = (DelegatePDA.EventHandelJM) Delegate.Combine((Delegate) current, (Delegate) value);
          eventHandelJm = System.Threading.Interlocked.CompareExchange<DelegatePDA.EventHandelJM>(ref this.inuptCloseing, comparand, current);
        }
        while (eventHandelJm != current);
      }
      remove
      {
        DelegatePDA.EventHandelJM eventHandelJm = this.inuptCloseing;
        DelegatePDA.EventHandelJM current;
        do
        {
          current = eventHandelJm;
          DelegatePDA.EventHandelJM comparand = (DelegatePDA.EventHandelJM) Delegate.Remove((Delegate) current, (Delegate) value);
          eventHandelJm = System.Threading.Interlocked.CompareExchange<DelegatePDA.EventHandelJM>(ref this.inuptCloseing, comparand, current);
        }
        while (eventHandelJm != current);
      }
    }

    /// <summary>
    /// InitializeComponent must run before ClearAll, because ClearAll sets properties on the panels
    /// and controls it creates; ZDName is only used when the type is "2".
    /// </summary>
    public Frm_ZHI(string type, int rowindex, string ZDName)
    {
      this.InitializeComponent();
      this._type = type;
      this._rowIndex = rowindex;
      this._zdname = ZDName;
      this.ClearAll();
    }

    private void Fill_ComboBox()
    {
      DataTable table = new DataZDMX().FillZD(this._zdname, "", true);
      this.jmComboBox2.DataSource = (object) table;
      this.jmComboBox2.DisplayMember = "name";
      this.jmComboBox2.ValueMember = "mxID";
    }

    private void Fill_ComboBoxLXR()
    {
      // The display column linkming joins linkmanName and ming, while the hidden value is
      // linkmanID; only rows with shanchu='0' are listed.
      DataTable table = new TQSelect().WLDW("select linkmanID,linkmanName+ming as linkming from linkman where shanchu='0'");
      this.jmComboBox2.DataSource = (object) table;
      this.jmComboBox2.DisplayMember = "linkming";
      this.jmComboBox2.ValueMember = "linkmanID";
    }

    private void Fill_ComboBoxKH()
    {
      DataTable table = new TQSelect().WLDW("select kehuID,kehuName from kehu where shanchu='0'");
      this.jmComboBox2.DataSource = (object) table;
      this.jmComboBox2.DisplayMember = "kehuName";
      this.jmComboBox2.ValueMember = "kehuID";
    }

    private void Fill_ComboBoxXM()
    {
      DataTable table = new TQSelect().WLDW("select ID,xmmc from XMmanagement");
      this.jmComboBox2.DataSource = (object) table;
      this.jmComboBox2.DisplayMember = "xmmc";
      this.jmComboBox2.ValueMember = "ID";
    }

    private void Fill_ComboBoxZZ()
    {
      this.FillTV((TreeNode) null, (string) null, 3);
    }

    /// <summary>
    /// Builds the organization tree from hierarchical ozID codes, where each level is three
    /// characters longer than its parent. Children of id are the rows of length len that start with
    /// id, e.g. under "001" with len 6 it selects "001001", "001002". Recursion stops once len
    /// passes 15, so at most five levels load; a null root clears the tree first.
    /// </summary>
    private void FillTV(TreeNode RootNode, string id, int len)
    {
      if (len > 15)
        return;
      if (RootNode == null)
        this.jmTreeComboBox1.Nodes.Clear();
      string sql = RootNode != null ? "where len(ozID)=" + (object) len + " and ozID like'" + id + "%' order by ozID" : "where len(ozID)=3 order by ozID";
      DataTable dt = new OrganizationDAL().selectdtOZ(sql);
      foreach (DataRow row in (InternalDataCollectionBase) dt.Rows)
      {
        TreeNode node = new TreeNode();
        node.Text = row["ozMC"].ToString();
        node.Tag = row["ozID"];
        // The child's whole subtree is filled before the child is attached, so each node is added
        // complete.
        this.FillTV(node, row["ozID"].ToString(), len + 3);
        if (RootNode == null)
          this.jmTreeComboBox1.Nodes.Add(node);
        else
          RootNode.Nodes.Add(node);
      }
    }

    /// <summary>
    /// An unrecognized type leaves every panel hidden, so the popup shows no editor.
    /// </summary>
    private void ClearAll()
    {
      this.panel1.Visible = false;
      this.panel2.Visible = false;
      this.panel3.Visible = false;
      this.panel4.Visible = false;
            this.panel5.Visible = false;
      if (this._type == "0")
      {
        this.panel2.Visible = true;
      }
      else if (this._type == "3")
      {
        this.panel2.Visible = true;
        this.jmTextBox1.ZDtype = JMDataType.Ti;
        this.jmTextBox1.ZMedian = 2;
      }
      else if (this._type == "bool")
      {
        this.panel1.Visible = true;
      }
      else if (this._type == "1")
      {
        this.panel1.Visible = true;
        // Type "1" reuses the yes/no radio pair with new labels; Frm_ZHI_FormClosing maps the
        // checked button back to the same two labels.
        this.jmRadioButton1.Text = "任务";
        this.jmRadioButton2.Text = "日程";
      }
      else if (this._type == "date")
      {
        this.panel4.Visible = true;
      }
      else if (this._type == "time")
      {
        this.panel4.Visible = true;
        // FormClosing formats with CustomFormat, so the time type returns e.g. "14:30", while the
        // date type keeps the designer's yyyy-MM-dd.
        this.dateTimePicker1.CustomFormat = "HH:mm";
        this.dateTimePicker1.ShowUpDown = true;
      }
      else if (this._type == "2")
      {
        this.panel3.Visible = true;
        this.Fill_ComboBox();
      }
      else if (this._type == "4")
      {
        this.panel3.Visible = true;
        this.Fill_ComboBoxKH();
      }
      else if (this._type == "5")
      {
        this.panel3.Visible = true;
        this.Fill_ComboBoxLXR();
      }
      else if (this._type == "6")
      {
        this.panel5.Visible = true;
        this.Fill_ComboBoxZZ();
      }
            else if (this._type == "7")
            {
                this.panel3.Visible = true;
                this.Fill_ComboBoxXM();
            }
    }

        /// <summary>
        /// Closing on deactivation makes the popup act like a dropdown: clicking elsewhere commits
        /// the current value through FormClosing.
        /// </summary>
        private void Frm_ZHI_Deactivate(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Jtaskid receives the text to display and Queryvale the stored value; for "bool", a checked
    /// first button gives "是" and "1". Type "6" with no selected node, or an unknown type, still
    /// raises the event with only the row index set.
    /// </summary>
    private void Frm_ZHI_FormClosing(object sender, FormClosingEventArgs e)
    {
      EventArgsJM e1 = new EventArgsJM();
      if (this._type == "0" || this._type == "3")
      {
        e1.Jtaskid = this.jmTextBox1.Text;
        e1.Queryvale = this.jmTextBox1.Text;
      }
      else if (this._type == "bool")
      {
        e1.Jtaskid = this.jmRadioButton1.Checked ? "是" : "否";
        e1.Queryvale = this.jmRadioButton1.Checked ? "1" : "0";
      }
      else if (this._type == "1")
      {
        e1.Jtaskid = this.jmRadioButton1.Checked ? "任务" : "日程";
        e1.Queryvale = this.jmRadioButton1.Checked ? "1" : "0";
      }
      else if (this._type == "date" || this._type == "time")
      {
        e1.Jtaskid = this.dateTimePicker1.Value.ToString(this.dateTimePicker1.CustomFormat);
        e1.Queryvale = e1.Jtaskid;
      }
      else if (this._type == "2" || this._type == "4" || this._type == "5")
      {
        // These types return the shown text as both values, not the combo's ValueMember.
        e1.Jtaskid = this.jmComboBox2.Text;
        e1.Queryvale = this.jmComboBox2.Text;
      }
      else if (this._type == "7")
      {
        e1.Jtaskid = this.jmComboBox2.Text;
        // Type "7" returns the selected project ID as the query value, or an empty string when
        // nothing is selected.
        e1.Queryvale = this.jmComboBox2.SelectedValue == null ? "" : this.jmComboBox2.SelectedValue.ToString();
      }
      else if (this._type == "6" && this.jmTreeComboBox1.SelectedNode != null)
      {
        e1.Jtaskid = this.jmTreeComboBox1.SelectedNode.Text;
        // Tag holds the ozID assigned in FillTV.
        e1.Queryvale = this.jmTreeComboBox1.SelectedNode.Tag.ToString();
      }
      e1.Jminute = this._rowIndex;
      if (this.inuptCloseing == null)
        return;
      this.inuptCloseing(e1);
        }
        /// <summary>
        /// Single-row editors fit in 160 by 21; the tree panel needs 200 pixels of height.
        /// </summary>
        private void Frm_ZHI_Load(object sender, EventArgs e)
        {
            if (this._type == "6")
                this.Size = new Size(160, 200);
            else
                this.Size = new Size(160, 21);
        }
        /// <summary>
        /// Double-clicking a node commits it by closing, which runs FormClosing with that node
        /// selected.
        /// </summary>
        private void jmTreeComboBox1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// All panels dock to the top; at runtime ClearAll hides all but one, and hidden docked panels
    /// take no space, so the visible editor sits at the top of the resized form.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.jmRadioButton2 = new JMRadioButton();
      this.jmRadioButton1 = new JMRadioButton();
      this.panel2 = new Panel();
      this.jmTextBox1 = new JMTextBox();
      this.panel3 = new Panel();
      this.jmComboBox2 = new JMComboBox();
      this.panel4 = new Panel();
      this.dateTimePicker1 = new DateTimePicker();
      this.panel5 = new Panel();
      this.jmTreeComboBox1 = new TreeView();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel5.SuspendLayout();
      this.SuspendLayout();
      this.panel1.BackColor = Color.White;
      this.panel1.Controls.Add((Control) this.jmRadioButton2);
      this.panel1.Controls.Add((Control) this.jmRadioButton1);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(160, 21);
      this.panel1.TabIndex = 2;
      this.jmRadioButton2.AutoSize = true;
      this.jmRadioButton2.Location = new Point(79, 2);
      this.jmRadioButton2.Name = "jmRadioButton2";
      this.jmRadioButton2.Size = new Size(35, 16);
      this.jmRadioButton2.TabIndex = 1;
      this.jmRadioButton2.Text = "否";
      this.jmRadioButton2.UseVisualStyleBackColor = true;
      this.jmRadioButton1.AutoSize = true;
      this.jmRadioButton1.Checked = true;
      this.jmRadioButton1.Location = new Point(19, 2);
      this.jmRadioButton1.Name = "jmRadioButton1";
      this.jmRadioButton1.Size = new Size(35, 16);
      this.jmRadioButton1.TabIndex = 0;
      this.jmRadioButton1.TabStop = true;
      this.jmRadioButton1.Text = "是";
      this.jmRadioButton1.UseVisualStyleBackColor = true;
      this.panel2.BackColor = Color.White;
      this.panel2.Controls.Add((Control) this.jmTextBox1);
      this.panel2.Dock = DockStyle.Top;
      this.panel2.Location = new Point(0, 21);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(160, 21);
      this.panel2.TabIndex = 3;
      this.jmTextBox1.BorderStyle = BorderStyle.FixedSingle;
      this.jmTextBox1.Location = new Point(0, 0);
      this.jmTextBox1.MaxLen = 30;
      this.jmTextBox1.Name = "jmTextBox1";
      this.jmTextBox1.Size = new Size(160, 21);
      this.jmTextBox1.TabIndex = 0;
      this.jmTextBox1.ZFormat = "yyyy-MM-dd";
      this.panel3.BackColor = Color.White;
      this.panel3.Controls.Add((Control) this.jmComboBox2);
      this.panel3.Dock = DockStyle.Top;
      this.panel3.Location = new Point(0, 42);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(160, 21);
      this.panel3.TabIndex = 4;
      this.jmComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
      this.jmComboBox2.FormattingEnabled = true;
      this.jmComboBox2.Location = new Point(0, 0);
      this.jmComboBox2.Name = "jmComboBox2";
      this.jmComboBox2.Size = new Size(160, 20);
      this.jmComboBox2.TabIndex = 0;
      this.panel4.BackColor = Color.White;
      this.panel4.Controls.Add((Control) this.dateTimePicker1);
      this.panel4.Dock = DockStyle.Top;
      this.panel4.Location = new Point(0, 63);
      this.panel4.Name = "panel4";
      this.panel4.Size = new Size(160, 21);
      this.panel4.TabIndex = 5;
      this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
      this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
      this.dateTimePicker1.Location = new Point(0, 0);
      this.dateTimePicker1.Name = "dateTimePicker1";
      this.dateTimePicker1.Size = new Size(160, 21);
      this.dateTimePicker1.TabIndex = 0;

            this.panel5.BackColor = Color.White;
            this.panel5.Controls.Add((Control)this.jmTreeComboBox1);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 84);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(160, 200);
            this.panel5.TabIndex = 6;
            this.jmTreeComboBox1.Dock = DockStyle.Fill;
            this.jmTreeComboBox1.Location = new Point(0, 0);
            this.jmTreeComboBox1.Name = "jmTreeComboBox1";
            this.jmTreeComboBox1.Size = new Size(160, 200);
            this.jmTreeComboBox1.TabIndex = 0;
            this.jmTreeComboBox1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.jmTreeComboBox1_NodeMouseDoubleClick);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Black;
      this.ClientSize = new Size(160, 284);
            this.Controls.Add((Control)this.panel5);
            this.Controls.Add((Control)this.panel4);
      this.Controls.Add((Control) this.panel3);
      this.Controls.Add((Control) this.panel2);
      this.Controls.Add((Control) this.panel1);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "Frm_ZHI";
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Frm_ZHI";
      this.Deactivate += new EventHandler(this.Frm_ZHI_Deactivate);
      this.Load += new EventHandler(this.Frm_ZHI_Load);
      this.FormClosing += new FormClosingEventHandler(this.Frm_ZHI_FormClosing);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
    }
  }
}
