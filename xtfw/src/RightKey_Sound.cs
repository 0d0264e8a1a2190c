/*
 * A small pop-up menu form with two text buttons. Clicking either button closes the form and then
 * raises MenueClike with that button's Name, so subscribers tell the two actions apart by that
 * string.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using norneto;
namespace xtfw
{
    public partial class RightKey_Sound : FrmMenue
    {
        private System.ComponentModel.IContainer components = null;

        public RightKey_Sound()
        {InitializeComponent();}
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tlsp_add;
        private System.Windows.Forms.ToolStripButton tlsp_delete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)){components.Dispose();}
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightKey_Sound));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tlsp_add = new System.Windows.Forms.ToolStripButton();
            this.tlsp_delete = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_add,
            this.tlsp_delete});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(22, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(104, 56);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tlsp_add
            // 
            this.tlsp_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_add.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_add.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_add.Image")));
            this.tlsp_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_add.Name = "tlsp_add";
            this.tlsp_add.Size = new System.Drawing.Size(57, 16);
            this.tlsp_add.Text = "新增音效";
            this.tlsp_add.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // tlsp_delete
            // 
            this.tlsp_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_delete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_delete.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_delete.Image")));
            this.tlsp_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_delete.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tlsp_delete.Name = "tlsp_delete";
            this.tlsp_delete.Size = new System.Drawing.Size(57, 16);
            this.tlsp_delete.Text = "删除音效";
            this.tlsp_delete.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // RightKey_Sound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(125, 51);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_Sound";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RightKey_Sound";
            this.ZBaseColor=Color.FromArgb(148, 210, 255);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public delegate void ClikeEventHandel(string labname);
        //添加声明
        private ClikeEventHandel d;//定义
        /// <summary>
        /// Custom add/remove accessors keep every subscriber in the private delegate field d, which
        /// the click handler invokes directly.
        /// </summary>
        public event ClikeEventHandel MenueClike
        {
            add
            {
                d += value;
            }
            remove
            {
                d -= value;
            }
        }
        /// <summary>
        /// Both buttons share this handler. The sender's Name, for example "tlsp_delete", is passed
        /// to subscribers after the form has closed.
        /// </summary>
        private void tlspmi_d_Click(object sender, EventArgs e)
        {
            string mmc = ((ToolStripButton)sender).Name.ToString();
            this.Close();
            d(mmc);
        }
    }
}
