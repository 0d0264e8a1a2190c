/*
 * A small popup menu form offering add, delete and print buttons. Import and export buttons are
 * also wired up but hidden. Every button shares one click handler, which closes the popup and then
 * raises MenueClike with the clicked button's control Name, for example "tlsp_add". Subscribers
 * therefore decide what to do by matching those control names, not the visible text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using norneto;
namespace xtfw
{
    public class RightKey_shujuzidian : FrmMenue
    {
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tlsp_add;
        private System.Windows.Forms.ToolStripButton tlsp_delete;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlsp_dayin;
        private System.Windows.Forms.ToolStripButton tlsp_daoru;
        private System.Windows.Forms.ToolStripButton tlsp_daochu;
        /// <summary>
        /// The string argument is the Name of the clicked ToolStripButton, not its displayed
        /// Chinese text.
        /// </summary>
        public delegate void ClikeEventHandel(string labname);
        private ClikeEventHandel  menueClikeHandler;
        public event ClikeEventHandel MenueClike
        {
            // Synchronized makes add and remove lock on the instance, so subscriptions from
            // different threads do not race on menueClikeHandler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                menueClikeHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                menueClikeHandler -= value;
            }
        }


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RightKey_shujuzidian()
        {
            InitializeComponent();
        }

        private void tlspmi_d_Click(object sender, EventArgs e)
        {
            // The cast holds because every control wired to this handler in InitializeComponent is
            // a ToolStripButton.
            string name = ((ToolStripButton)sender).Name;
            // Close runs before the handler is invoked, so the popup is already closed when the
            // subscriber's action runs.
            this.Close();
            menueClikeHandler(name); 
        }




        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightKey_shujuzidian));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tlsp_add = new System.Windows.Forms.ToolStripButton();
            this.tlsp_delete = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsp_dayin = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daoru = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daochu = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_add,
            this.tlsp_delete});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(24, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(121, 43);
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
            this.tlsp_add.Size = new System.Drawing.Size(33, 16);
            this.tlsp_add.Text = "新增";
            this.tlsp_add.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // tlsp_delete
            // 
            this.tlsp_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_delete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_delete.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_delete.Image")));
            this.tlsp_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_delete.Name = "tlsp_delete";
            this.tlsp_delete.Size = new System.Drawing.Size(33, 16);
            this.tlsp_delete.Text = "删除";
            this.tlsp_delete.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_dayin,
            this.tlsp_daoru,
            this.tlsp_daochu});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip1.Location = new System.Drawing.Point(24, 51);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(121, 66);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsp_dayin
            // 
            this.tlsp_dayin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_dayin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_dayin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_dayin.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_dayin.Image")));
            this.tlsp_dayin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_dayin.Name = "tlsp_dayin";
            this.tlsp_dayin.Size = new System.Drawing.Size(33, 16);
            this.tlsp_dayin.Text = "打印";
            this.tlsp_dayin.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // tlsp_daoru
            // 
            this.tlsp_daoru.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_daoru.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_daoru.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_daoru.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_daoru.Image")));
            this.tlsp_daoru.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daoru.Name = "tlsp_daoru";
            this.tlsp_daoru.Size = new System.Drawing.Size(33, 16);
            this.tlsp_daoru.Text = "导入";
            this.tlsp_daoru.Visible = false;
            this.tlsp_daoru.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // tlsp_daochu
            // 
            this.tlsp_daochu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_daochu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_daochu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_daochu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_daochu.Image")));
            this.tlsp_daochu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daochu.Name = "tlsp_daochu";
            this.tlsp_daochu.Size = new System.Drawing.Size(33, 16);
            this.tlsp_daochu.Text = "导出";
            this.tlsp_daochu.Visible = false;
            this.tlsp_daochu.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // RightKey_shujuzidian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(116, 74);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_shujuzidian";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RightKey_shujuzidian";
            this.ZBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
