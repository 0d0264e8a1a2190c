using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 图片维护(心情 xinqing、天气 tianqi)：表中每行一个名称和一张图片(Photos)；可新增、换图、改名(直接在表格中编辑)、删除。
    /// </summary>
    public class FrmXinQing : Form
    {
        private string table;
        private string namecol;
        private string idcol;
        private DataGridView jm_dgv;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewImageColumn colPhoto;
        private DataGridViewTextBoxColumn colName;
        private Button jm_btn_add;
        private Button jm_btn_photo;
        private Button jm_btn_delete;
        private Button jm_btn_close;

        /// <param name="title">窗口标题</param>
        /// <param name="table">表名</param>
        /// <param name="namecol">名称列</param>
        /// <param name="idcol">编号列</param>
        public FrmXinQing(string title, string table, string namecol, string idcol)
        {
            InitializeComponent();
            this.Text = title;
            this.table = table;
            this.namecol = namecol;
            this.idcol = idcol;
            FillDGV();
        }

        private void FillDGV()
        {
            jm_dgv.Rows.Clear();
            DataTable dt = new TableDAL().Fill("select * from " + table + " order by " + idcol);
            foreach (DataRow r in dt.Rows)
            {
                byte[] b = r["Photos"] as byte[];
                jm_dgv.Rows.Add(r[idcol].ToString(), b == null ? null : Image.FromStream(new MemoryStream(b)), r[namecol].ToString());
            }
        }

        private string ChooseImage()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片文件(*.jpg;*.jpeg;*.bmp;*.gif;*.png)|*.jpg;*.jpeg;*.bmp;*.gif;*.png";
            return ofd.ShowDialog() == DialogResult.OK ? ofd.FileName : null;
        }

        private void jm_btn_add_Click(object sender, EventArgs e)
        {
            string file = ChooseImage();
            if (file != null) AddPhoto(file);
        }

        /// <summary>新增一行：名称取文件名</summary>
        private void AddPhoto(string file)
        {
            new TableDAL().Exec("insert into " + table + "(" + idcol + "," + namecol + ",Photos) values(@p0,@p1,@p2)",
                new TableDAL().NextId(table, idcol, ""), Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file));
            FillDGV();
        }

        private void jm_btn_photo_Click(object sender, EventArgs e)
        {
            if (jm_dgv.CurrentRow == null) return;
            string file = ChooseImage();
            if (file == null) return;
            new TableDAL().Exec("update " + table + " set Photos=@p0 where " + idcol + "=@p1", File.ReadAllBytes(file), jm_dgv.CurrentRow.Cells[0].Value);
            FillDGV();
        }

        private void jm_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = jm_dgv.Rows[e.RowIndex];
            string name = (row.Cells[2].Value ?? "").ToString().Trim();
            if (name == "")
            {
                MessageBox.Show("名称不能为空！");
                // The grid is refilled once the edit has ended: refilling it here, while Enter still moves on, ends the program.
                BeginInvoke(new MethodInvoker(FillDGV));
                return;
            }
            new TableDAL().Exec("update " + table + " set " + namecol + "=@p0 where " + idcol + "=@p1", name, row.Cells[0].Value);
        }

        private void jm_btn_delete_Click(object sender, EventArgs e)
        {
            if (jm_dgv.CurrentRow == null) return;
            if (MessageBox.Show("是否需要删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            new TableDAL().Exec("delete from " + table + " where " + idcol + "=@p0", jm_dgv.CurrentRow.Cells[0].Value);
            FillDGV();
        }

        private void jm_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.jm_dgv = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colPhoto = new DataGridViewImageColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.jm_btn_add = new Button();
            this.jm_btn_photo = new Button();
            this.jm_btn_delete = new Button();
            this.jm_btn_close = new Button();
            this.colID.Visible = false;
            this.colPhoto.HeaderText = "图片";
            this.colPhoto.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.colPhoto.ReadOnly = true;
            this.colPhoto.Width = 60;
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "名称";
            this.colName.MaxInputLength = 50;
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.BackgroundColor = Color.White;
            this.jm_dgv.Columns.AddRange(new DataGridViewColumn[] { this.colID, this.colPhoto, this.colName });
            this.jm_dgv.Location = new Point(12, 12);
            this.jm_dgv.MultiSelect = false;
            this.jm_dgv.RowHeadersVisible = false;
            this.jm_dgv.RowTemplate.Height = 40;
            this.jm_dgv.Size = new Size(300, 300);
            this.jm_dgv.CellEndEdit += new DataGridViewCellEventHandler(this.jm_dgv_CellEndEdit);
            this.jm_btn_add.Location = new Point(324, 12);
            this.jm_btn_add.Size = new Size(75, 25);
            this.jm_btn_add.Text = "新增";
            this.jm_btn_add.Click += new EventHandler(this.jm_btn_add_Click);
            this.jm_btn_photo.Location = new Point(324, 44);
            this.jm_btn_photo.Size = new Size(75, 25);
            this.jm_btn_photo.Text = "换图片";
            this.jm_btn_photo.Click += new EventHandler(this.jm_btn_photo_Click);
            this.jm_btn_delete.Location = new Point(324, 76);
            this.jm_btn_delete.Size = new Size(75, 25);
            this.jm_btn_delete.Text = "删除";
            this.jm_btn_delete.Click += new EventHandler(this.jm_btn_delete_Click);
            this.jm_btn_close.Location = new Point(324, 287);
            this.jm_btn_close.Size = new Size(75, 25);
            this.jm_btn_close.Text = "关闭";
            this.jm_btn_close.Click += new EventHandler(this.jm_btn_close_Click);
            this.ClientSize = new Size(411, 324);
            this.Controls.AddRange(new Control[] { this.jm_dgv, this.jm_btn_add, this.jm_btn_photo, this.jm_btn_delete, this.jm_btn_close });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
