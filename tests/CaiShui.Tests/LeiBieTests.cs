/*
 * Drives the tax-law category form through its buttons and its drag-and-drop handler. After each
 * job it checks two views: the tree as shown, flattened by Show into a string such as
 * "B,A(A2,A1)", and the classes table, written as Name:ParentID:PX in ID order. Each test starts
 * from a new database built in the constructor and seeds categories with Ui.AddClass before
 * opening the form, so the form loads the seeded rows. Clicks go through Ui.Click, whose list
 * holds the texts of the message boxes shown, so an empty list means the job ran without a
 * message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CaiShui.Tests
{
    /// <summary>税法分类: each job through the shown form, checking the tree and the table.</summary>
    public class LeiBieTests : IDisposable
    {
        /// <summary>
        /// The form under test; Open replaces it and Dispose releases the last one.
        /// </summary>
        ShuiFaLeiBie form;
        /// <summary>
        /// IDs of the sample categories, set by OpenSample so that assertions can name parent IDs.
        /// </summary>
        int a, b, a1, a2;

        public LeiBieTests()
        {
            // xUnit builds a new instance for each test, so each test gets its own fresh database.
            Ui.FreshDb();
        }

        public void Dispose() { form?.Dispose(); }

        TreeView Tree { get { return Ui.Find<TreeView>(form, "tvShuiFaMulu"); } }

        void Open()
        {
            // Disposes any earlier form so that a reopened form reads the table again, which the
            // save test needs in order to check what was stored.
            form?.Dispose();
            form = Ui.Show(new ShuiFaLeiBie());
        }

        // roots A (PX 2) and B (PX 1); A's children A1 (PX 2) and A2 (PX 1)
        void OpenSample()
        {
            a = Ui.AddClass("A", 0, 2);
            b = Ui.AddClass("B", 0, 1);
            a1 = Ui.AddClass("A1", a, 2);
            a2 = Ui.AddClass("A2", a, 1);
            Open();
        }

        static string Show(TreeNodeCollection nodes)
        {
            // Writes each level in tree order with children in parentheses after their parent:
            // roots B and A, with A holding A2 and A1, give "B,A(A2,A1)"; an empty tree gives "".
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Show(n.Nodes) + ")" : "")));
        }

        string Shown { get { return Show(Tree.Nodes); } }

        // the table as Name:ParentID:PX, in ID order
        static string Table()
        {
            // Reads every row with an empty condition; ordering by ID makes the string follow
            // insertion order, which the tests rely on when they write parent IDs such as 1.
            return string.Join(",", new ElriLio.DAL.classes().GetList("").Tables[0].Rows.Cast<DataRow>()
                .OrderBy(r => Convert.ToInt32(r["ID"])).Select(r => r["Name"] + ":" + r["ParentID"] + ":" + r["PX"]));
        }

        TreeNode Select(string path)
        {
            TreeNodeCollection nodes = Tree.Nodes;
            TreeNode node = null;
            // Walks the path one name per level, so "A/A1" finds A among the roots and then A1
            // among its children; Single throws when a name is missing on that level or appears
            // twice.
            foreach (string name in path.Split('/'))
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == name);
                nodes = node.Nodes;
            }
            // Setting SelectedNode is how the tests choose the node that a button acts on.
            Tree.SelectedNode = node;
            return node;
        }

        void Type(string box, string text) { Ui.Find<TextBox>(form, box).Text = text; }

        [Fact]
        public void OpeningShowsRootsWithChildrenNestedInPxOrder()
        {
            OpenSample();
            // Sibling order follows PX, not insertion: B (PX 1) comes before A (PX 2), and under
            // A, A2 (PX 1) comes before A1 (PX 2).
            Assert.Equal("B,A(A2,A1)", Shown);
        }

        [Fact]
        public void AddParentLevelOnEmptyTreeAndBesideSelectedNode()
        {
            Open();
            // An empty name box is refused before anything is added.
            Assert.Equal(new[] { "请输入税法名称" }, Ui.Click(form, "btnAddB"));
            Type("txtsfmNew", "X");
            // With nothing selected on an empty tree, X becomes a root.
            Assert.Empty(Ui.Click(form, "btnAddB"));
            Select("X");
            Type("txtsfmNew", "Y");
            Ui.Click(form, "btnAddB");
            Ui.Click(form, "btnAddZ");
            Type("txtChild", "X1");
            Ui.Click(form, "btnAddZ");
            Select("X/X1");
            Type("txtsfmNew", "X2");
            Ui.Click(form, "btnAddB");
            Assert.Equal("X(X1,X2),Y", Shown);
            // Traced: X gets ID 1 and PX 1; Y, added beside X, becomes a root with PX 2; X1 under
            // X gets parent 1 and PX 1; X2, added beside the selected X1, takes X1's parent 1 and
            // the next PX, 2.
            Assert.Equal("X:0:1,Y:0:2,X1:1:1,X2:1:2", Table());
            // The name box is emptied after a successful add.
            Assert.Equal("", Ui.Find<TextBox>(form, "txtsfmNew").Text);
        }

        [Fact]
        public void AddChildLevelUnderSelectedNodeLast()
        {
            OpenSample();
            // With neither a name nor a selection, the name message is the one shown.
            Assert.Equal(new[] { "请输入税法名称" }, Ui.Click(form, "btnAddZ"));
            Type("txtChild", "A3");
            Tree.SelectedNode = null;
            Assert.Equal(new[] { "请选择父节点" }, Ui.Click(form, "btnAddZ"));
            Select("A");
            Assert.Empty(Ui.Click(form, "btnAddZ"));
            Assert.Equal("B,A(A2,A1,A3)", Shown);
            // A3 goes last under A, with parent A's ID and PX 3, one past the two existing
            // children.
            Assert.EndsWith(",A3:" + a + ":3", Table());
        }

        [Fact]
        public void SelectingPutsTheNameInTheRenameBoxAndUpdateRenames()
        {
            OpenSample();
            Select("A/A1");
            // Selecting a node copies its text into the rename box.
            Assert.Equal("A1", Ui.Find<TextBox>(form, "txtsfmOld").Text);
            Type("txtsfmOld", "");
            Assert.Equal(new[] { "请输入税法名称" }, Ui.Click(form, "btnUpdate"));
            Type("txtsfmOld", "A1新");
            Tree.SelectedNode = null;
            // With no node selected the click shows nothing and changes nothing, as the next
            // assertion checks.
            Assert.Empty(Ui.Click(form, "btnUpdate"));
            Assert.Equal("B,A(A2,A1)", Shown);
            Select("A/A1");
            Type("txtsfmOld", "A1新");
            Assert.Empty(Ui.Click(form, "btnUpdate"));
            Assert.Equal("B,A(A2,A1新)", Shown);
            // Renaming keeps the parent and the PX.
            Assert.Contains("A1新:" + a + ":2", Table());
        }

        [Fact]
        public void DeleteRemovesALeafAndRefusesParentsAndLinkedCategories()
        {
            OpenSample();
            // Linking a law to A2 makes A2 undeletable.
            Ui.AddLaw("L", "全国", DateTime.Today, a2);
            Select("A");
            Assert.Equal(new[] { "节点有子节点。不能删除" }, Ui.Click(form, "btnDelete"));
            Select("A/A2");
            Assert.Equal(new[] { "有税法数据属于该类别，不能删除" }, Ui.Click(form, "btnDelete"));
            Select("A/A1");
            Assert.Empty(Ui.Click(form, "btnDelete"));
            Tree.SelectedNode = null;
            // Clicking with no selection shows no message and removes nothing.
            Assert.Empty(Ui.Click(form, "btnDelete"));
            Assert.Equal("B,A(A2)", Shown);
            // Only A1 is gone; the remaining rows keep their parents and PX.
            Assert.Equal("A:0:2,B:0:1,A2:" + a + ":1", Table());
        }

        [Fact]
        public void ClearDeletesEveryCategory()
        {
            OpenSample();
            // Clear shows no message box, and both the tree and the table end up empty.
            Assert.Empty(Ui.Click(form, "btnClear"));
            Assert.Equal("", Shown);
            Assert.Equal("", Table());
        }

        [Fact]
        public void MoveUpAndDownThenSaveKeepsTheNewOrder()
        {
            OpenSample();
            Select("A");
            // A moves above B among the roots, and A1 moves above A2 among A's children.
            Ui.Click(form, "btnUp");
            Select("A/A1");
            Ui.Click(form, "btnUp");
            Assert.Equal("A(A1,A2),B", Shown);
            Assert.Equal(new[] { "保存成功！" }, Ui.Click(form, "btnSave"));
            Select("B");
            Ui.Click(form, "btnDown");
            Select("A");
            Ui.Click(form, "btnDown");
            Ui.Click(form, "btnSave");
            // Reopening rebuilds the tree from the table, so B,A(A1,A2) shows that the moves made
            // both before and after the first save were stored.
            Open();
            Assert.Equal("B,A(A1,A2)", Shown);
        }

        void Drop(TreeNode node, TreeNode onto)
        {
            Rectangle r = onto.Bounds;
            // Aims at the centre of the target's bounds, converted to screen coordinates because
            // DragEventArgs carries X and Y in screen coordinates.
            Point p = Tree.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            var args = new DragEventArgs(new DataObject(node), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
            // The private DragDrop handler is called directly by reflection, with the tree as
            // sender, instead of running a real drag.
            typeof(ShuiFaLeiBie).GetMethod("tvShuiFaMulu_DragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { Tree, args });
        }

        [Fact]
        public void DraggingMakesTheNodeTheLastChildOfTheTarget()
        {
            OpenSample();
            // Expands every node so that child nodes are visible and have bounds to aim at.
            Tree.ExpandAll();
            // Dropping A onto its own child is expected to change nothing; the next line does the
            // same for dropping A onto itself.
            Drop(Select("A"), Select("A/A2"));
            Drop(Select("A"), Select("A"));
            Assert.Equal("B,A(A2,A1)", Shown);
            Drop(Select("A/A2"), Select("B"));
            Assert.Equal("B(A2),A(A1)", Shown);
            // A2's row now holds B's ID as its parent.
            Assert.Contains("A2:" + b + ":1", Table());
        }

        [Fact]
        public void LiftingAChildMakesItARoot()
        {
            OpenSample();
            Select("B");
            // A root cannot be lifted further.
            Assert.Equal(new[] { "已经是最高级别" }, Ui.Click(form, "btnUpdateTop"));
            Select("A/A1");
            Assert.Empty(Ui.Click(form, "btnUpdateTop"));
            Tree.SelectedNode = null;
            Assert.Empty(Ui.Click(form, "btnUpdateTop"));
            // A1 is shown last among the roots, and its row gets parent 0 and PX 2.
            Assert.Equal("B,A(A2),A1", Shown);
            Assert.Contains("A1:0:2", Table());
        }
    }
}
