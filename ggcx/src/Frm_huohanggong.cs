/*
 * Shows three embedded browser panes for train, bus and flight lookups, each opened at a fixed
 * address set in InitializeComponent and separated by thin image strips. The constructor writes a
 * log entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace ggcx
{
    public class Frm_huohanggong : FormFather
    {
        private Panel panel2;
        private Panel panel3;
        private Label label3;
        private WebBrowser webBrowser3;
        private Label label2;
        private WebBrowser jm_webhangban;
        private Label label1;
        private WebBrowser jm_webhuoche;
        private IContainer components = null;

        public Frm_huohanggong()
        {
            _isSaveData = true;
            InitializeComponent();
            // Logging here rather than on Load records one entry per instance created, even if the
            // form is never shown.
            norneto.RiZhiGuanLi.RiZhi("火车/航班/公交查询");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_huohanggong));
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.webBrowser3 = new WebBrowser();
            this.label2 = new Label();
            this.jm_webhangban = new WebBrowser();
            this.label1 = new Label();
            this.jm_webhuoche = new WebBrowser();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.webBrowser3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.jm_webhangban);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_webhuoche);
            this.panel1.Size = new Size(466, 609);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new Point(0, 322);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(466, 3);
            this.panel2.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new Point(0, 118);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(466, 3);
            this.panel3.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(21, 129);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "公交查询";
            // 
            // webBrowser3
            // 
            this.webBrowser3.Location = new Point(72, 147);
            this.webBrowser3.MinimumSize = new Size(20, 20);
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.ScrollBarsEnabled = false;
            this.webBrowser3.Size = new Size(404, 162);
            this.webBrowser3.TabIndex = 1;
            this.webBrowser3.Url = new Uri("http://bus.58.com/SearchBus1.htm?cityp=bj", UriKind.Absolute);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(21, 332);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "航班查询";
            // 
            // jm_webhangban
            // 
            this.jm_webhangban.Location = new Point(35, 335);
            this.jm_webhangban.MinimumSize = new Size(20, 20);
            this.jm_webhangban.Name = "jm_webhangban";
            this.jm_webhangban.ScrollBarsEnabled = false;
            this.jm_webhangban.Size = new Size(405, 261);
            this.jm_webhangban.TabIndex = 2;
            this.jm_webhangban.Url = new Uri("http://www.86200.com/", UriKind.Absolute);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "火车查询";
            // 
            // jm_webhuoche
            // 
            this.jm_webhuoche.Location = new Point(-48, 29);
            this.jm_webhuoche.MinimumSize = new Size(20, 20);
            this.jm_webhuoche.Name = "jm_webhuoche";
            this.jm_webhuoche.ScrollBarsEnabled = false;
            this.jm_webhuoche.Size = new Size(488, 74);
            this.jm_webhuoche.TabIndex = 0;
            this.jm_webhuoche.Url = new Uri("http://search.huochepiao.com/search.htm ", UriKind.Absolute);
            // 
            // Frm_huohanggong
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(470, 670);
            this.MaximizeBox = false;
            this.Name = "Frm_huohanggong";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "火车/公交/航班查询";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
