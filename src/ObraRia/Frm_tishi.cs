/*
 * Shows the first of the given images above a caption, in a fixed window centred over the opener's
 * bounds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObraRia
{
    /// <summary>
    /// A picture with a caption, centred over the window that opens it.
    /// </summary>
    public class Frm_tishi : Form
    {
        public PictureBox pic;
        private Label lab_text;

        public Frm_tishi(Point location, Size size, List<Image> images, string text)
        {
            InitializeComponent();
            if (images != null && images.Count > 0)
            {
                pic.BackgroundImage = images[0];
            }
            lab_text.Text = text;
            StartPosition = FormStartPosition.Manual;
            // For example, with the opener at X 100 and 800 wide, and a form 336 wide, X = 100 +
            // (800 − 336) / 2 = 332.
            Location = new Point(location.X + (size.Width - Width) / 2, location.Y + (size.Height - Height) / 2);
        }

        private void InitializeComponent()
        {
            this.pic = new PictureBox { Name = "pic", Dock = DockStyle.Fill, BackColor = Color.White };
            this.lab_text = new Label { Name = "lab_text", Dock = DockStyle.Bottom, Height = 30, TextAlign = ContentAlignment.MiddleCenter };
            this.Controls.Add(this.pic);
            this.Controls.Add(this.lab_text);
            this.ClientSize = new Size(320, 350);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_tishi";
            this.Text = "查看教程";
        }
    }
}
