using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using Paway.Windows.Forms;

namespace ObraRia
{
    /// <summary>
    /// 科目管理: the subjects, chapters and knowledge points of 系统设置. A code of 2 characters is a
    /// subject, 4 a chapter and 6 a knowledge point, each child's code its parent's followed by two
    /// digits.
    /// </summary>
    public class Frm_kemu : Form
    {
        private MyModule MyMc = new MyModule();
        private DataTable subjects;
        //选中的科目、章节或知识点的标识
        private string selectedCode = "";
        private ListBox list_kemu;
        private TreeView treeView1;
        private TextBox txt_name;
        private QQButton bt_kemu, bt_zhangjie, bt_zhishidian, bt_rename, bt_delete;

        public Frm_kemu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first free two-digit code under parent ("" for a subject), or null when all 99 are taken.
        /// </summary>
        public static string NextCode(ICollection<string> codes, string parent)
        {
            // Codes run 01 to 99 under the parent, and the lowest free one wins, so deleted codes
            // are reused. For example, with "0101" and "0103" taken under "01", the result is
            // "0102".
            for (int i = 1; i < 100; i++)
            {
                string code = parent + i.ToString("00");
                if (!codes.Contains(code))
                {
                    return code;
                }
            }
            return null;
        }

        private void LoadSubjects()
        {
            // Only two-character codes are subjects. Row i of this table is item i of the list,
            // which SubjectCode relies on.
            subjects = MyMc.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            list_kemu.Items.Clear();
            foreach (DataRow row in subjects.Rows)
            {
                list_kemu.Items.Add(row["内容"].ToString());
            }
        }

        private string SubjectCode()
        {
            return list_kemu.SelectedIndex < 0 ? null : subjects.Rows[list_kemu.SelectedIndex]["标识"].ToString();
        }

        private void LoadTree()
        {
            string code = SubjectCode();
            treeView1.Nodes.Clear();
            if (code != null)
            {
                // The prefix match brings in the subject with all its chapters and knowledge
                // points.
                DataClass.DealControl.DealControl.CreateTree(MyMc.getDataTable("select * from 系统设置 where 标识 like @0 order by 标识", code + "%"), treeView1);
            }
        }

        /// <summary>
        /// Adds name under parent with the next free code. Returns the code, or null.
        /// </summary>
        public string Add(string parent, string name)
        {
            // Every code is passed in, but a code only counts as taken when it starts with this
            // parent.
            string code = NextCode(MyMc.getListString("select 标识 from 系统设置", "标识"), parent);
            if (code == null)
            {
                DialogUtil.Tip("该级别的编号已用完！");
                return null;
            }
            MyMc.getsqlcom("insert into 系统设置 (标识,内容) values (@0,@1)", code, name);
            return code;
        }

        /// <summary>
        /// Deletes the entry with code and everything under it.
        /// </summary>
        public void Delete(string code)
        {
            // Children share their parent's code as a prefix. For example, "01%" removes subject
            // 01, chapter 0103 and point 010305 together.
            MyMc.getsqlcom("delete from 系统设置 where 标识 like @0", code + "%");
        }

        private void bt_Click(object sender, EventArgs e)
        {
            string name = txt_name.Text.Trim();
            // The first four characters of the selected tree node are the chapter code, whether a
            // chapter or a point under it is selected.
            string parent = sender == bt_kemu ? "" : sender == bt_zhangjie ? SubjectCode()
                : sender == bt_zhishidian && treeView1.SelectedNode != null ? treeView1.SelectedNode.Tag.ToString().Substring(0, 4) : null;
            // Delete and rename act on whatever was chosen last, in the list or the tree.
            if (sender == bt_delete || sender == bt_rename)
            {
                parent = selectedCode;
            }
            // An empty parent is allowed only when adding a subject.
            if (string.IsNullOrEmpty(parent) && sender != bt_kemu)
            {
                DialogUtil.Tip(sender == bt_zhishidian ? "请选择章节！" : sender == bt_zhangjie ? "请选择科目！" : "请选择一条记录！");
                return;
            }
            if (sender == bt_delete)
            {
                if (!DialogUtil.Confim("删除后其下的章节和知识点也一并删除，您确定要删除吗？"))
                {
                    return;
                }
                Delete(parent);
            }
            else if (name == "")
            {
                DialogUtil.Tip("请输入名称！");
                return;
            }
            else if (sender == bt_rename)
            {
                MyMc.getsqlcom("update 系统设置 set 内容=@0 where 标识=@1", name, parent);
            }
            else
            {
                Add(parent, name);
            }
            LogHelper.AppendLog("科目管理-" + ((Control)sender).Text);
            // This is read before LoadSubjects, because clearing the list drops its selection.
            string subject = SubjectCode();
            LoadSubjects();
            // The subject stays chosen unless it was the one deleted.
            for (int i = 0; i < subjects.Rows.Count; i++)
            {
                if (subjects.Rows[i]["标识"].ToString() == subject)
                {
                    // Setting the index raises SelectedIndexChanged, which resets selectedCode and
                    // reloads the tree.
                    list_kemu.SelectedIndex = i;
                }
            }
            // This clears the tree when no subject is chosen again.
            LoadTree();
            txt_name.Clear();
        }

        private void InitializeComponent()
        {
            this.list_kemu = new ListBox { Name = "list_kemu", Location = new Point(12, 12), Size = new Size(150, 300) };
            this.treeView1 = new TreeView { Name = "treeView1", Location = new Point(172, 12), Size = new Size(260, 300), HideSelection = false };
            this.txt_name = new TextBox { Name = "txt_name", Location = new Point(12, 322), Size = new Size(420, 25) };
            this.bt_kemu = new QQButton { Name = "bt_kemu", Text = "添加科目", Location = new Point(12, 356), Size = new Size(80, 30) };
            this.bt_zhangjie = new QQButton { Name = "bt_zhangjie", Text = "添加章节", Location = new Point(97, 356), Size = new Size(80, 30) };
            this.bt_zhishidian = new QQButton { Name = "bt_zhishidian", Text = "添加知识点", Location = new Point(182, 356), Size = new Size(80, 30) };
            this.bt_rename = new QQButton { Name = "bt_rename", Text = "重命名", Location = new Point(267, 356), Size = new Size(80, 30) };
            this.bt_delete = new QQButton { Name = "bt_delete", Text = "删除", Location = new Point(352, 356), Size = new Size(80, 30) };
            foreach (var button in new[] { this.bt_kemu, this.bt_zhangjie, this.bt_zhishidian, this.bt_rename, this.bt_delete })
            {
                button.Click += new EventHandler(this.bt_Click);
            }
            this.list_kemu.SelectedIndexChanged += (s, e) =>
            {
                selectedCode = SubjectCode() ?? "";
                LoadTree();
            };
            this.treeView1.AfterSelect += (s, e) => selectedCode = e.Node.Tag.ToString();
            this.Controls.AddRange(new Control[] { this.list_kemu, this.treeView1, this.txt_name, this.bt_kemu, this.bt_zhangjie, this.bt_zhishidian, this.bt_rename, this.bt_delete });
            this.ClientSize = new Size(444, 398);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_kemu";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "科目管理";
            this.Load += (s, e) => LoadSubjects();
        }
    }
}
