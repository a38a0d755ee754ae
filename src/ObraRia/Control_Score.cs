/*
 * Lays out a 200×26 row with a label filling the left and a numeric up-down docked right that
 * steps by 0.5 with one decimal, starting at 1 and going no lower than -1.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataClass;

namespace ObraRia
{
    public class Control_Score : UserControl
    {
        /// <summary>
        /// 所有控件使用的容器.
        /// </summary>
        private IContainer components;
        public NumericUpDown Numeric;
        public Label lab_tixing;
        public string str_miaoshu { get; set; }
        public int int_nullnum { get; set; }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public Control_Score()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is added before Numeric so Numeric is docked right first and the label's Fill
        /// takes only the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.Numeric = new NumericUpDown();
            this.lab_tixing = new Label();
            ((ISupportInitialize)this.Numeric).BeginInit();
            this.SuspendLayout();
            // 
            // Numeric
            // 
            this.Numeric.DecimalPlaces = 1;
            this.Numeric.Dock = DockStyle.Right;
            this.Numeric.Increment = 0.5m;
            this.Numeric.Location = new Point(101, 0);
            this.Numeric.Margin = new Padding(4);
            this.Numeric.Minimum = -1m;
            this.Numeric.Name = "Numeric";
            this.Numeric.Size = new Size(99, 25);
            this.Numeric.TabIndex = 62;
            this.Numeric.TextAlign = HorizontalAlignment.Right;
            this.Numeric.Value = 1m;
            // 
            // lab_tixing
            // 
            this.lab_tixing.Dock = DockStyle.Fill;
            this.lab_tixing.Location = new Point(0, 0);
            this.lab_tixing.Margin = new Padding(4, 0, 4, 0);
            this.lab_tixing.Name = "lab_tixing";
            this.lab_tixing.Size = new Size(101, 26);
            this.lab_tixing.TabIndex = 61;
            this.lab_tixing.Tag = "  ";
            this.lab_tixing.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Control_Score
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lab_tixing);
            this.Controls.Add(this.Numeric);
            this.DoubleBuffered = true;
            this.Margin = new Padding(4);
            this.Name = "Control_Score";
            this.Size = new Size(200, 26);
            ((ISupportInitialize)this.Numeric).EndInit();
            this.ResumeLayout(false);
        }
    }
}
