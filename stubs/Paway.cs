// Stand-in for the Paway.Windows.Forms control library (a skinned WinForms DLL that no package
// registry serves). Plain WinForms controls with only the members the program uses: the form
// base _360Form, the image button QQButton, QQRadioButton, and the ToolBar with its ToolItems.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public enum ESysButton
    {
        Normal,
        Close
    }

    public class _360Form : Form
    {
        /// <summary>The caption buttons shown; Close alone leaves only the close box.</summary>
        public ESysButton SysButton
        {
            get { return MaximizeBox ? ESysButton.Normal : ESysButton.Close; }
            set { MaximizeBox = MinimizeBox = value != ESysButton.Close; }
        }

        /// <summary>The menu of the caption's menu button.</summary>
        public ContextMenuStrip SysMenus { get; set; }
    }

    public class QQButton : Button
    {
        public Image DownImage { get; set; }
        public Image MoveImage { get; set; }

        /// <summary>The picture the button is drawn on.</summary>
        public Image NormalImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Stretch; }
        }

        public bool IsShowBorder { get; set; }
    }

    public class QQRadioButton : RadioButton
    {
    }

    public class ToolItem
    {
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// A row of items, each its image over its text. Clicking an item selects it, raising
    /// SelectedIndexChanged when the selection moves, and then Click.
    /// </summary>
    public class ToolBar : Control
    {
        private const int ItemWidth = 80;
        private int selectedIndex;

        public List<ToolItem> Items { get; } = new List<ToolItem>();
        public int ItemSpace { get; set; }
        public event EventHandler SelectedIndexChanged;

        public ToolBar()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex != value)
                {
                    selectedIndex = value;
                    Invalidate();
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>The index of the visible item under a point, or -1.</summary>
        public int ItemAt(Point point)
        {
            int x = ItemSpace;
            for (int i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Visible)
                {
                    continue;
                }
                if (point.X >= x && point.X < x + ItemWidth)
                {
                    return i;
                }
                x += ItemWidth + ItemSpace;
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int index = ItemAt(e.Location);
            if (index >= 0)
            {
                SelectedIndex = index;
            }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = ItemSpace;
            for (int i = 0; i < Items.Count; i++)
            {
                ToolItem item = Items[i];
                if (!item.Visible)
                {
                    continue;
                }
                var bounds = new Rectangle(x, 2, ItemWidth, Height - 4);
                if (i == selectedIndex)
                {
                    using (var brush = new SolidBrush(Color.FromArgb(80, Color.White)))
                    {
                        e.Graphics.FillRectangle(brush, bounds);
                    }
                }
                if (item.Image != null)
                {
                    int size = Math.Min(48, Height - 26);
                    e.Graphics.DrawImage(item.Image, x + (ItemWidth - size) / 2, 4, size, size);
                }
                TextRenderer.DrawText(e.Graphics, item.Text, Font, new Rectangle(x, Height - 22, ItemWidth, 20), ForeColor,
                    TextFormatFlags.HorizontalCenter);
                x += ItemWidth + ItemSpace;
            }
        }
    }
}
