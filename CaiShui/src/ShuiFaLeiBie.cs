/*
 * Edits a tree of tax-law categories kept in the classes table, where each row has an ID, a Name,
 * a PARENTID and a sort value PX. On load all rows are read once into a DataSet and turned into
 * TreeView nodes recursively, each node's Tag holding its row ID as a string. Adding, renaming,
 * deleting and clearing write to the data layer first and then change the tree to match. Dragging
 * a node or promoting it to the top level updates its ParentID at once, while up and down moves
 * only reorder the tree until the save button writes PX for one sibling group in a single
 * transaction. The DataSet is not read again after load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElriLio.DAL;
namespace CaiShui
{
    public partial class ShuiFaLeiBie : Form
    {
        /// <summary>
        /// Filled only by initTVshuiFaMulu; AddTree reads its first table and nothing writes back
        /// to it.
        /// </summary>
        DataSet dsShuifaLieBie = new DataSet();


        public ShuiFaLeiBie()
        {
            InitializeComponent();
        }

        private void ShuiFaLeiBie_Load(object sender, EventArgs e)
        {
            initTVshuiFaMulu();
        }

        private void initTVshuiFaMulu()
        {
            classes   bll = new classes();
            dsShuifaLieBie = bll.GetList("");
            // Rows with PARENTID 0 become root nodes, because a null pNode makes AddTree add
            // straight to tvShuiFaMulu.Nodes.
            AddTree(0, null);

            //启动树的拖放功能
            tvShuiFaMulu.AllowDrop = true;

        }
        /// <summary>
        /// Adds every row whose PARENTID equals ParentID under pNode, then recurses with that row's
        /// ID to add its children. For example, rows (ID 1, parent 0) and (ID 5, parent 1) give
        /// root 1 with child 5. Siblings appear in the table's order, because the view has no Sort
        /// set.
        /// </summary>
        private void AddTree(int ParentID, TreeNode pNode)
        {
            DataView dvXH = new DataView(dsShuifaLieBie.Tables[0]);
            dvXH.RowFilter = "[PARENTID] = " + ParentID;

            foreach (DataRowView r in dvXH)
            {
                if (pNode == null)
                {
                    //如果为根节点
                    TreeNode f = tvShuiFaMulu.Nodes.Add(r["Name"].ToString());
                    // The ID is kept as a string, so later handlers parse it back from Tag.
                    f.Tag = r["ID"].ToString();
                    AddTree(int.Parse(r["ID"].ToString()), f);
                }
                else
                {
                    //如果为子节点
                    TreeNode f = pNode.Nodes.Add(r["Name"].ToString());
                    f.Tag = r["ID"].ToString();
                    AddTree(int.Parse(r["ID"].ToString()), f);
                }
            }
        }

        private void tvShuiFaMulu_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Adds a category at the same level as the selected node, or a first root when the tree is
        /// empty. The row is stored first, and the ID returned by GetID afterwards becomes the new
        /// node's Tag.
        /// </summary>
        private void btnAddB_Click(object sender, EventArgs e)
        {
            if (txtsfmNew.Text.Trim() == "")
            {
                MessageBox.Show("请输入税法名称");
                txtsfmNew.Focus();
        
            }
            else 
            {
            classes bll = new classes();
            ElriLio.Model.classes model = new ElriLio.Model.classes();
            if (tvShuiFaMulu.Nodes.Count == 0)
            {
                model.Name = txtsfmNew.Text.Trim();
                model.ParentID= 0;
                // The first node of an empty tree is a root with PX 1.
                model.PX = 1 ;
                bll.Add (model);
                int intnewxhid=bll.GetID();
                TreeNode MyNewNode=tvShuiFaMulu.Nodes.Add(txtsfmNew.Text.Trim());
                MyNewNode.Tag = intnewxhid.ToString();
            }
            else
            {
                // With no selection it returns before the text box is cleared, so the typed name
                // stays.
                if (tvShuiFaMulu.SelectedNode == null) return;
                if (tvShuiFaMulu.SelectedNode.Parent != null)
                {
                    model.Name = txtsfmNew.Text.Trim();
                    // short.Parse throws OverflowException for IDs above 32767.
                    model.ParentID = short.Parse(tvShuiFaMulu.SelectedNode.Parent.Tag.ToString());
                    // Puts the new row last: a parent with 3 children gives PX 4.
                    model.PX = tvShuiFaMulu.SelectedNode.Parent.Nodes.Count + 1;
                    bll.Add(model);

                    int intnewxhid = bll.GetID();
                    TreeNode MyNewNode = tvShuiFaMulu.SelectedNode.Parent.Nodes.Add(txtsfmNew.Text.Trim());
                    MyNewNode.Tag = intnewxhid.ToString();

                }
                else
                {
                    model.Name = txtsfmNew.Text.Trim();
                    model.ParentID = 0;
                    // A new root goes after the existing roots, so 2 roots give PX 3.
                    model.PX = tvShuiFaMulu.Nodes.Count + 1;
                    bll.Add(model);
                    int intnewxhid = bll.GetID();
                    TreeNode MyNewNode = tvShuiFaMulu.Nodes.Add(txtsfmNew.Text.Trim());
                    MyNewNode.Tag = intnewxhid.ToString();
                  
                }
 
            
            
            }
            txtsfmNew.Text = "";
        }
        }

        private void tvShuiFaMulu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Copies the selected name into txtsfmOld, which is the text btnUpdate_Click saves as
            // the new name.
            txtsfmOld.Text = tvShuiFaMulu.SelectedNode.Text;
      
        }

        /// <summary>
        /// Adds a child under the selected node, with PX one past its current child count, so 2
        /// children give PX 3. On an empty tree it returns with no message.
        /// </summary>
        private void btnAddZ_Click(object sender, EventArgs e)
        {
         
            if (txtChild.Text.Trim() == "")
            {
                MessageBox.Show("请输入税法名称");
                txtChild.Focus();

            }
            else
            {
                if (tvShuiFaMulu.Nodes.Count == 0)
                {
                    return;
                }
                if (tvShuiFaMulu.SelectedNode == null)
                {
                    MessageBox.Show("请选择父节点");
                    return;
                }
                ElriLio.DAL.classes bll = new ElriLio.DAL.classes();
                ElriLio.Model.classes model = new ElriLio.Model.classes();
                model.Name = txtChild.Text.Trim();
                model.ParentID = short.Parse(tvShuiFaMulu.SelectedNode.Tag.ToString());
                model.PX = tvShuiFaMulu.SelectedNode.Nodes.Count+1;
                bll.Add(model);
                int intnewxhid = bll.GetID();

                TreeNode MyNewNode = tvShuiFaMulu.SelectedNode.Nodes.Add(txtChild.Text.Trim());
                MyNewNode.Tag = intnewxhid.ToString();
                txtChild.Text = "";
            }

        }

        /// <summary>
        /// Deletes only a leaf whose ID has no tax-law rows, as reported by getshuifabyLeibieID.
        /// The row is deleted before the node is removed from the tree.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            classes bll = new classes ();
            ShuiFa bllsf = new ShuiFa();
            if (tvShuiFaMulu.Nodes.Count == 0 || tvShuiFaMulu.SelectedNode == null)
            {
                return;
            }
         
                if (tvShuiFaMulu.SelectedNode.Nodes.Count != 0)
                {
                    MessageBox.Show("节点有子节点。不能删除");
                    return;
                }
                int intxhid = short.Parse(tvShuiFaMulu.SelectedNode.Tag.ToString());
                if (bllsf.getshuifabyLeibieID(intxhid))
                {
                    MessageBox.Show("有税法数据属于该类别，不能删除");
                    return;
                }


            bll.Delete(intxhid);
            tvShuiFaMulu.SelectedNode.Remove();
     

        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (txtsfmOld.Text.Trim() == "")
            {
                MessageBox.Show("请输入税法名称");
                txtsfmOld.Focus();
            }
            else
            {
                if (tvShuiFaMulu.Nodes.Count == 0 || tvShuiFaMulu.SelectedNode == null) return;
                ElriLio.DAL.classes bll = new ElriLio.DAL.classes();
                ElriLio.Model.classes model = new ElriLio.Model.classes();
                model.Name = txtsfmOld.Text.Trim();
                // The ID comes from the selected node's Tag, so the row renamed is the selected
                // one, whatever name was typed.
                model.ID = short.Parse(tvShuiFaMulu.SelectedNode.Tag.ToString());
                model.AddDate = DateTime.Now;
                if (bll.Update(model))
                {
                    // The node's text changes only when Update reports success.
                    tvShuiFaMulu.SelectedNode.Text = model.Name;
                }
                else
                {
                    MessageBox.Show("修改失败");
                }
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes every category row through DeleteAll and empties the tree only when that call
        /// returns true. It does nothing when the tree is already empty.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {

            if (tvShuiFaMulu.Nodes.Count == 0) return;
            classes bll = new classes ();
            if (bll.DeleteAll())
            {
                tvShuiFaMulu.Nodes.Clear();
            }
            else
            {
                MessageBox.Show("清空失败");
            }
        }

       
        private void tvShuiFaMulu_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //将被拖动的节点作为拖放操做的数据.并开始拖放操做.
            this.DoDragDrop(e.Item,DragDropEffects.Move);
        }



        /// <summary>
        /// The node currently highlighted blue. DragEnter sets it, and DragOver resets it to white
        /// when the pointer reaches another node.
        /// </summary>
        TreeNode MyOldNode;//保存的旧节点
        //MyNewNode不用保存，原因是只要MyOldNode节点在鼠标下，那么MyNewNode节点必然在旧节点的颜色改变之前
        //就已经改变了


 
        /// <summary>
        /// 拖动达到目标区时发生 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvShuiFaMulu_DragEnter(object sender, DragEventArgs e)
        {
            // GetData returns null when the dragged data is not a TreeNode, and the None effect
            // then stops the drop.
            object myValue = e.Data.GetData(typeof(TreeNode));
            if (myValue != null)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
            //更新当前要拖放到的节点的背景色.
            TreeView myTreeView = (TreeView)sender;
            // e.X and e.Y are screen coordinates, so they are converted to client coordinates
            // before hit-testing.
            TreeNode tmpNode = myTreeView.GetNodeAt(tvShuiFaMulu.PointToClient(new Point(e.X, e.Y)));
            if (tmpNode != null)
            {
                tmpNode.BackColor = Color.Blue;
                MyOldNode = tmpNode;
            }
        }


        /// <summary>
        /// 鼠标拖动经过拖放区域时，发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvShuiFaMulu_DragOver(object sender, DragEventArgs e)
        {
            //更新当前要拖放到的节点的背景色.
            TreeView myTreeView = (TreeView)sender;
            TreeNode tmpNode = myTreeView.GetNodeAt(tvShuiFaMulu.PointToClient(new Point(e.X, e.Y)));
            if (tmpNode != null)
            {
                // Colors change only when the pointer reaches a different node, so moving within
                // one node does no work.
                if (tmpNode != MyOldNode)
                {
                    MyOldNode.BackColor = Color.White;
                    tmpNode.BackColor = Color.Blue;
                    MyOldNode = tmpNode;
                }
            }

        }

        /// <summary>
        /// Makes the dragged node the last child of the node it is dropped on, then stores the new
        /// ParentID. PX is not changed here.
        /// </summary>
        private void tvShuiFaMulu_DragDrop(object sender, DragEventArgs e)
        {
            //获取被拖动的节点.
            TreeNode MyNewNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            //将被拖动的节点拖动到目的地.


            TreeView myTreeView = (TreeView)sender;
            TreeNode myDestNode = myTreeView.GetNodeAt(tvShuiFaMulu.PointToClient(new Point(e.X, e.Y)));
            if (myDestNode != null)
            {
                TreeNode myDestParentNode = myDestNode.Parent;      //获取目的节点的父节点.
                //不能讲节点拖放到自己.
                if (myDestNode == MyNewNode)
                {
                    myDestNode.BackColor = Color.White;
                    return;
                }
                //不能将节点拖放到自己的子节点.
                for (TreeNode checkNode = myDestParentNode; checkNode != null; checkNode = checkNode.Parent)
                {
                    if (checkNode == MyNewNode)
                    {
                        myDestNode.BackColor = Color.White;
                        return;
                    }
                }

               
                //将拖放过来节点移动到目的节点上.
                MyNewNode.Remove();
                myDestNode.Nodes.Add(MyNewNode);
                //将目的节点背景色还原
                myDestNode.BackColor = Color.White;
                //选择新添加过来的节点.
                tvShuiFaMulu.SelectedNode = myDestNode;
                classes bll = new classes();
                // Both IDs are parsed from the string Tags, the destination as Int16 and the moved
                // node as Int32.
                bll.UpdateParentID(Convert.ToInt16(myDestNode.Tag), Convert.ToInt32 (MyNewNode.Tag));

            }
        }

        /// <summary>
        /// Moves the selected non-root node to the end of the root list and sets its ParentID to 0.
        /// Its subtree moves with it.
        /// </summary>
        private void btnUpdateTop_Click(object sender, EventArgs e)
        {
            if (tvShuiFaMulu.Nodes.Count == 0 || tvShuiFaMulu.SelectedNode == null)
            {
                return;
            }
            if (tvShuiFaMulu.SelectedNode.Parent == null)
            {
                MessageBox.Show("已经是最高级别");
                return;
            }


            // This local hides the drag-highlight field of the same name.
            TreeNode MyOldNode = tvShuiFaMulu.SelectedNode;
            string strid = tvShuiFaMulu.SelectedNode.Tag.ToString();
            tvShuiFaMulu.SelectedNode.Remove();
            tvShuiFaMulu.Nodes.Add(MyOldNode);
            tvShuiFaMulu.SelectedNode = MyOldNode;
            classes bll = new classes();
            bll.UpdateParentID(0, Convert.ToInt32(strid));




        }

        /// <summary>
        /// Swaps the node with its previous sibling by inserting a clone before that sibling and
        /// removing the original. Clone copies the Tag and the child nodes. For example, with
        /// [A,B,C] and C selected, B's index 1 gives [A,C',B,C] and then [A,C',B]. Only the tree
        /// changes until btnSave_Click.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (null == tvShuiFaMulu.SelectedNode)
            {
                return;
            }
            TreeNode myCurNode = tvShuiFaMulu.SelectedNode;
            TreeNode myPrevNode = myCurNode.PrevNode;
            if (null != myPrevNode)
            {
                TreeNode myNewNode = (TreeNode)myCurNode.Clone();
                if (null == myCurNode.Parent)
                {
                    tvShuiFaMulu.Nodes.Insert(myPrevNode.Index, myNewNode);
                }
                else
                {
                    myCurNode.Parent.Nodes.Insert(myPrevNode.Index, myNewNode);
                }
                myCurNode.Remove();
                tvShuiFaMulu.SelectedNode = myNewNode;

            }
        }

        /// <summary>
        /// Inserting after the next sibling and then removing the original works like this: with
        /// [A,B,C] and A selected, [A,B,A',C] becomes [B,A',C].
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (null == tvShuiFaMulu.SelectedNode)
            {
                return;
            }
            TreeNode myCurNode = tvShuiFaMulu.SelectedNode;
            TreeNode myNextNode = myCurNode.NextNode;
            if (null != myNextNode)
            {
                TreeNode myNewNode = (TreeNode)myCurNode.Clone();
                if (null == myCurNode.Parent)
                {
                    tvShuiFaMulu.Nodes.Insert(myNextNode.Index + 1, myNewNode);
                }
                else
                {
                    myCurNode.Parent.Nodes.Insert(myNextNode.Index + 1, myNewNode);
                }
                myCurNode.Remove();
                tvShuiFaMulu.SelectedNode = myNewNode;

            }
        }

        /// <summary>
        /// Makes the node the sibling right after its parent. Level 1 means the parent is a root,
        /// so the clone goes into the root collection. ParentID is not stored.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (null == tvShuiFaMulu.SelectedNode)
            {
                return;
            }
            TreeNode myCurNode = tvShuiFaMulu.SelectedNode;
            if (null != myCurNode.Parent)
            {
                TreeNode myChildNode = (TreeNode)myCurNode.Clone();
                if (1 == myCurNode.Level)
                {
                    tvShuiFaMulu.Nodes.Insert(myCurNode.Parent.Index + 1, myChildNode);
                }
                else
                {
                    myCurNode.Parent.Parent.Nodes.Insert(myCurNode.Parent.Index + 1, myChildNode);
                }
                myCurNode.Remove();
                tvShuiFaMulu.SelectedNode = myChildNode;

            }
        }

        /// <summary>
        /// Makes the node the last child of its previous sibling, only in the tree.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (null == tvShuiFaMulu.SelectedNode)
            {
                return;
            }
            TreeNode myCurNode = tvShuiFaMulu.SelectedNode;
            if (null != myCurNode.PrevNode)
            {
                TreeNode myChildNode = (TreeNode)myCurNode.Clone();
                myCurNode.PrevNode.Nodes.Insert(myCurNode.PrevNode.Nodes.Count, myChildNode);
                myCurNode.Remove();
                tvShuiFaMulu.SelectedNode = myChildNode;
            }
        }

        /// <summary>
        /// Writes PX as a 1-based position for the siblings of the selected node only, so
        /// reordering at other levels needs a node there to be selected before saving. For example,
        /// siblings ordered [B,A,C] get PX 1, 2 and 3.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            TreeNodeCollection MyCurNodes;
            ArrayList mysqlist = new ArrayList();

            if (tvShuiFaMulu.SelectedNode == null) return;
            if (tvShuiFaMulu.SelectedNode.Parent == null)
                MyCurNodes = tvShuiFaMulu.Nodes;
            else
                MyCurNodes = tvShuiFaMulu.SelectedNode.Parent.Nodes;
            int PX;
            foreach (TreeNode tn in MyCurNodes)
            {
                PX = tn.Index + 1;
                // The values are numbers from Index and int.Parse, so the statement text holds
                // only digits.
                mysqlist.Add("update classes set PX = " + PX + " where ID = " + int.Parse(tn.Tag.ToString()));
            }
            // The outcome message depends only on whether ExecuteSqlTran returns true for the
            // whole list.
            if (Maticsoft.DBUtility.DbHelperOleDb.ExecuteSqlTran(mysqlist)) MessageBox.Show("保存成功！");
            else MessageBox.Show("保存失败！");
        }


    }
}
