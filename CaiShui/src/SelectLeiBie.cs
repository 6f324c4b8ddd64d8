/*
 * Shows the category table as a checkable tree, built recursively from rows loaded once when the
 * form loads. On OK it walks the whole tree depth first and collects the ID and name of each
 * checked node into the two public strings, which the caller reads after ShowDialog returns OK. A
 * checked child is collected even when its parent is not checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElriLio.DAL;

namespace CaiShui
{
    /// <summary>
    /// 选择类别: 勾选税法类别，strLeiBieIDS 与 strLeiBieNames 以逗号结尾，如 "22,33,"
    /// </summary>
    public class SelectLeiBie : Form
    {
        public string strLeiBieIDS = "";
        public string strLeiBieNames = "";
        private TreeView tvLeiBie;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DataTable dtLeiBie;

        public SelectLeiBie()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tvLeiBie = new TreeView();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            // 
            // tvLeiBie
            // 
            this.tvLeiBie.CheckBoxes = true;
            this.tvLeiBie.Location = new System.Drawing.Point(6, 6);
            this.tvLeiBie.Name = "tvLeiBie";
            this.tvLeiBie.Size = new System.Drawing.Size(280, 400);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(60, 414);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(150, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.Text = "取消";
            // 
            // SelectLeiBie
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 447);
            this.Controls.Add(this.tvLeiBie);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SelectLeiBie";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择类别";
            this.Load += new EventHandler(this.SelectLeiBie_Load);
        }

        private void SelectLeiBie_Load(object sender, EventArgs e)
        {
            dtLeiBie = new classes().GetList("").Tables[0];
            AddTree(0, tvLeiBie.Nodes);
            tvLeiBie.ExpandAll();
        }

        /// <summary>
        /// 与税法分类相同的树: ParentID 为 0 的是根节点，Tag 存类别ID
        /// </summary>
        private void AddTree(int ParentID, TreeNodeCollection nodes)
        {
            // Each level takes the rows whose ParentID equals the given ID and recurses with the
            // new node's ID, so a row appears only if its chain of ParentID values ends at 0.
            foreach (DataRow r in dtLeiBie.Select("ParentID = " + ParentID, ""))
            {
                TreeNode f = nodes.Add(r["Name"].ToString());
                f.Tag = r["ID"].ToString();
                AddTree(int.Parse(f.Tag.ToString()), f.Nodes);
            }
        }

        private void AddChecked(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    strLeiBieIDS += node.Tag + ",";
                    strLeiBieNames += node.Text + ",";
                }
                AddChecked(node.Nodes);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared first because AddChecked appends, so pressing OK again after the warning
            // does not double the lists.
            strLeiBieIDS = "";
            strLeiBieNames = "";
            AddChecked(tvLeiBie.Nodes);
            if (strLeiBieIDS == "")
            {
                MessageBox.Show("请选择类别");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
