using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using RegClass;

namespace ObraRia
{
    /// <summary>
    /// 版本检测: this version and the latest one the vendor database names, with the download link.
    /// </summary>
    public class FormVersion : Form
    {
        private Label lab_version;
        private Label lab_new;
        private LinkLabel link_down;

        public FormVersion()
        {
            InitializeComponent();
            string latest = new Myclass().getsqldata("select 版本号 from 软件版本管理 where 软件名称=@0", PublicRegVar.SoftName);
            lab_version.Text = "当前版本: " + MyModule.softversion;
            lab_new.Text = "最新版本: " + latest;
            link_down.Text = MyModule.DownLoadUrl;
            // The link shows only when a download address exists and the two versions differ as
            // exact strings. For example, 1.0 and 1.0.0 count as different.
            link_down.Visible = !string.IsNullOrEmpty(MyModule.DownLoadUrl) && latest != MyModule.softversion;
        }

        private void InitializeComponent()
        {
            this.lab_version = new Label { Name = "lab_version", Location = new Point(24, 20), Size = new Size(300, 20) };
            this.lab_new = new Label { Name = "lab_new", Location = new Point(24, 50), Size = new Size(300, 20) };
            this.link_down = new LinkLabel { Name = "link_down", Location = new Point(24, 80), Size = new Size(300, 20) };
            this.link_down.LinkClicked += (s, e) => Process.Start(MyModule.DownLoadUrl);
            this.Controls.AddRange(new Control[] { this.lab_version, this.lab_new, this.link_down });
            this.ClientSize = new Size(350, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersion";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "版本检测";
        }
    }
}
