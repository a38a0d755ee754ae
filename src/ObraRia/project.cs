/*
 * Edits one column of one table, both named by the caller in MyProjectPublicVar. Mean_SQL fills
 * the grid, which needs an id column and a Mean_Field column. The three buttons share bt_Click,
 * which picks insert, update or delete by sender. Each action that runs to the end logs, clears
 * the box and reloads from Mean_SQL.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;
using Paway.Windows.Forms;

namespace ObraRia
{
    /// <summary>
    /// A list of one field's values: shows MyProjectPublicVar.Mean_SQL and adds, changes and deletes
    /// values of Mean_Field in Mean_Table (such as the difficulty levels).
    /// </summary>
    public class project : Form
    {
        private MyModule MyMc = new MyModule();
        private DataGridView dataGridView1;
        private TextBox txt_value;
        private QQButton bt_add, bt_update, bt_delete;

        public project()
        {
            InitializeComponent();
        }

        private void project_Load(object sender, EventArgs e)
        {
            ini();
        }

        private void ini()
        {
            dataGridView1.DataSource = MyMc.getDataTable(MyProjectPublicVar.Mean_SQL);
        }

        private object SelectedId()
        {
            // Returns null when nothing is selected, which bt_Click treats as no selection.
            return dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.Cells["id"].Value;
        }

        private void bt_Click(object sender, EventArgs e)
        {
            string table = MyProjectPublicVar.Mean_Table, field = MyProjectPublicVar.Mean_Field;
            object id = SelectedId();
            // Changing and deleting need a selected row; adding does not.
            if (sender != bt_add && id == null)
            {
                DialogUtil.Tip("请选择一条记录！");
                return;
            }
            // The delete case is tested before the text check, so deleting works with an empty
            // box.
            if (sender == bt_delete)
            {
                if (DialogUtil.Confim("您确定要删除吗？"))
                {
                    MyMc.getsqlcom("delete from " + table + " where id=@0", id);
                }
            }
            else if (string.IsNullOrEmpty(txt_value.Text.Trim()))
            {
                DialogUtil.Tip("请输入" + field + "！");
                return;
            }
            else if (sender == bt_add)
            {
                MyMc.getsqlcom("insert into " + table + " (" + field + ") values (@0)", txt_value.Text.Trim());
            }
            else
            {
                MyMc.getsqlcom("update " + table + " set " + field + "=@0 where id=@1", txt_value.Text.Trim(), id);
            }
            // This is also reached when a deletion is declined. The log entry is the window title,
            // a dash and the button caption.
            LogHelper.AppendLog(Text + "-" + ((Control)sender).Text);
            txt_value.Clear();
            ini();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Convert.ToString gives "" for a DBNull value, so an empty field clears the box.
                txt_value.Text = Convert.ToString(dataGridView1.CurrentRow.Cells[MyProjectPublicVar.Mean_Field].Value);
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView
            {
                Name = "dataGridView1", Location = new Point(12, 12), Size = new Size(300, 260), ReadOnly = true,
                AllowUserToAddRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.txt_value = new TextBox { Name = "txt_value", Location = new Point(12, 282), Size = new Size(300, 25) };
            this.bt_add = new QQButton { Name = "bt_add", Text = "添加", Location = new Point(12, 318), Size = new Size(90, 30) };
            this.bt_update = new QQButton { Name = "bt_update", Text = "修改", Location = new Point(117, 318), Size = new Size(90, 30) };
            this.bt_delete = new QQButton { Name = "bt_delete", Text = "删除", Location = new Point(222, 318), Size = new Size(90, 30) };
            this.bt_add.Click += new EventHandler(this.bt_Click);
            this.bt_update.Click += new EventHandler(this.bt_Click);
            this.bt_delete.Click += new EventHandler(this.bt_Click);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.txt_value, this.bt_add, this.bt_update, this.bt_delete });
            this.ClientSize = new Size(326, 362);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "project";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.project_Load);
        }
    }
}
