/*
 * Fills WinForms controls. GetMenu mirrors a MenuStrip's item texts into a TreeView, Clear_Control
 * blanks the input controls of one collection, and CreateTree builds a two-level tree from rows
 * whose 标识 codes mark parent and child by their length. The three methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace DataClass.DealControl
{
    public class DealControl
    {

        /// <summary>
        /// MenuStrip转化为TreeView
        /// </summary>
        /// <param name="MenuS"></param>
        /// <param name="treev"></param>
        public static void GetMenu(TreeView treeV, MenuStrip MenuS)
        {
            // Only three levels are copied, as text only: the top items, their drop-down items and
            // those items' children. Deeper entries, tags and handlers are not carried over, and
            // the nodes are appended to whatever treeV already holds.
            for (int i = 0; i < MenuS.Items.Count; i++)
            {
                TreeNode node1 = treeV.Nodes.Add(MenuS.Items[i].Text);
                // Separators and other items without a drop-down have no children.
                ToolStripDropDownItem MS = MenuS.Items[i] as ToolStripDropDownItem;

                if (MS != null && MS.HasDropDownItems && MS.DropDownItems.Count > 0)
                {
                    for (int j = 0; j < MS.DropDownItems.Count; j++)
                    {
                        TreeNode node2 = node1.Nodes.Add(MS.DropDownItems[j].Text);
                        ToolStripDropDownItem MS2 = MS.DropDownItems[j] as ToolStripDropDownItem;
                        if (MS2 != null && MS2.HasDropDownItems && MS2.DropDownItems.Count > 0)
                        {
                            for (int m = 0; m < MS2.DropDownItems.Count; m++)
                            {
                                node2.Nodes.Add(MS2.DropDownItems[m].Text);
                            }
                        }
                    }

                }
            }
        }


        /// <summary>
        ///  清空窗体控件
        /// </summary>
        /// <param name="Con"></param>
        public static void Clear_Control(Control.ControlCollection Con)
        {
            // Only the direct children in Con are visited, so controls inside panels or group
            // boxes need a call of their own.
            foreach (Control Co_Cntr in Con)
            {

                // The exact runtime type name is compared, so a class derived from TextBox under
                // another name is skipped; hidden controls keep their values.
                if (Co_Cntr.GetType().Name == "TextBox" && ((TextBox)Co_Cntr).Visible)
                {
                    ((TextBox)Co_Cntr).Clear();

                }
                if (Co_Cntr.GetType().Name == "MaskedTextBox" && ((MaskedTextBox)Co_Cntr).Visible)
                {
                    ((MaskedTextBox)Co_Cntr).Clear();
                }
                if (Co_Cntr.GetType().Name == "ComboBox" && ((ComboBox)Co_Cntr).Visible)
                {
                    ((ComboBox)Co_Cntr).Text = "";
                }
                if (Co_Cntr.GetType().Name == "PictureBox" && ((PictureBox)Co_Cntr).Visible)
                {
                    ((PictureBox)Co_Cntr).Image = null;
                }

            }
        }


        #region 建立树型菜单
        /// <summary>
		/// 建立树型菜单
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="treeView"></param>
		public static void CreateTree(DataTable dt, TreeView treeView)
        {
            try
            {
                // The tree is cleared before anything else, so a null or empty table leaves it
                // empty.
                treeView.Nodes.Clear();
                //创建父子节点的图片
                ImageList img = new ImageList();
                // Image indexes follow the add order: 0 marks top nodes, 1 marks children, and 2
                // is the selected image for every node.
                img.Images.Add(Resource1.parent);
                img.Images.Add(Resource1.child);
                img.Images.Add(Resource1.blank);
                treeView.ImageList = img;
                //用来暂时储存菜单信息
                treeView.SelectedImageIndex = 2;

                // Maps each 标识 to its node so that a child row can find its parent by code; a
                // duplicate 标识 makes Add throw, and the build stops at the catch.
                System.Collections.SortedList parentNodes = new System.Collections.SortedList();
                TreeNode node = new TreeNode();
                string parentID;

                if (dt == null || dt.Rows.Count <= 0)
                {
                    node.Text = "为空";
                    return;
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A 4-character 标识 is a top node and a 6-character one is the child of the
                    // node coded by its first four characters, e.g. "010203" goes under "0102";
                    // rows with other lengths are ignored.
                    if (dt.Rows[i]["标识"].ToString().Length == 4)
                    {
                        TreeNode parentNode = new TreeNode();
                        parentNode.Text = dt.Rows[i]["内容"].ToString();
                        parentNode.Tag = dt.Rows[i]["标识"].ToString();
                        parentNode.ImageIndex = 0;
                        parentNodes.Add(dt.Rows[i]["标识"].ToString(), parentNode);
                        treeView.Nodes.Add(parentNode);
                        parentNode.Expand(); //只显示父节点
                    }
                    else if (dt.Rows[i]["标识"].ToString().Length == 6)
                    {
                        parentID = dt.Rows[i]["标识"].ToString();
                        parentID = parentID.Substring(0, parentID.Length - 2);
                        // The parent must come from an earlier row. If its code is absent,
                        // IndexOfKey gives -1 and GetByIndex throws, so the message box appears
                        // and the nodes added so far stay.
                        TreeNode parentNode = (TreeNode)parentNodes.GetByIndex(
                            parentNodes.IndexOfKey(parentID));
                        //获得指定位置的TreeNode对象
                        TreeNode childNode = new TreeNode();
                        childNode.Text = dt.Rows[i]["内容"].ToString();
                        childNode.Tag = dt.Rows[i]["标识"].ToString();
                        childNode.ImageIndex = 1;
                        parentNodes.Add(dt.Rows[i]["标识"].ToString(), childNode);
                        parentNode.Nodes.Add(childNode);


                    }
                }
                treeView.ExpandAll();//显示所有的节点
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
