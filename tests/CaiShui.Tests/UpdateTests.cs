/*
 * Tests the law edit form, which is built on the main window's grid and edits the law in its
 * current row. The constructor seeds three root categories and two laws, with law A dated later
 * and linked to the first two categories. Raw SQL then gives A a body holding a relative picture
 * path and fills the validity and file-name lists, and only after that are the main window and the
 * edit form opened. Tests work the form's controls and buttons, answer the dialogs they open
 * through Ui.Click, and compare the fields, the editor text or the stored law.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CaiShui.Tests
{
    /// <summary>税法修改: each job on the law of the main window's current row.</summary>
    public class UpdateTests : IDisposable
    {
        readonly MainForm main;
        readonly DataGridView grid;
        ShuiFaUpdate form;
        /// <summary>
        /// IDs of the seeded categories and laws.
        /// </summary>
        int c1, c2, c3, law1, law2;
        /// <summary>
        /// Picture folder under the runner's directory; the form is expected to turn the stored
        /// pic/ paths into file paths inside it.
        /// </summary>
        readonly string pic = Path.Combine(Application.StartupPath, "tmp", "pic");

        public UpdateTests()
        {
            Ui.FreshDb();
            Directory.CreateDirectory(pic);
            c1 = Ui.AddClass("增值税", 0, 1);
            c2 = Ui.AddClass("消费税", 0, 2);
            c3 = Ui.AddClass("营业税", 0, 3);
            law2 = Ui.AddLaw("B", "海南", new DateTime(2010, 1, 1));
            // Added second but dated later, A is the row the edit form opens on.
            law1 = Ui.AddLaw("A", "全国", new DateTime(2011, 2, 3), c1, c2);
            Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql("update ShuiFa set ConText = '<p>正文<img src=\"pic/a.png\"></p>' where id = " + law1
                + "; insert into YouXiaoXingSf(YxxName) values ('有效'), ('失效'); insert into FileName(FileName) values ('国发'), ('财税')");
            main = Ui.Show(new MainForm());
            grid = Ui.Find<DataGridView>(main, "dgvShuiFa");
            form = Ui.Show(new ShuiFaUpdate(grid));
        }

        public void Dispose()
        {
            form.Dispose();
            main.Dispose();
        }

        T Box<T>(string name) where T : Control { return Ui.Find<T>(form, name); }
        /// <summary>
        /// The editor's body text box, which holds the raw HTML.
        /// </summary>
        TextBox Body { get { return Box<ZU14.OpenSource.Controls.HtmlEditor>("htmlEditor1").webBrowserBody; } }
        /// <summary>
        /// Names of the categories linked to law A, comma-separated.
        /// </summary>
        string Links() { return new ElriLio.DAL.ShuiFa().GetLiebieStrs(law1.ToString()); }

        static string Items(ComboBox box) { return string.Join(",", box.Items.Cast<object>()); }

        [Fact]
        public void OpeningFillsTheFieldsAndLists()
        {
            string fields = string.Join("|", new[] { "txtTitle", "cmbProvince", "cmbYouXiaoXing", "cmbFileName", "txtFaWenYear", "txtFaWenID", "txtFileZi", "txtLieBie" }.Select(n => Box<Control>(n).Text));
            Assert.Equal("A|全国|有效|国发|2011|5|字|增值税,消费税", fields);
            Assert.Equal(new DateTime(2011, 2, 3), Box<DateTimePicker>("dtFaBuTime").Value);
            // The relative pic/a.png becomes a file URL under StartupPath/tmp/pic, with a forward
            // slash before tmp.
            Assert.Equal("<p>正文<img src=\"file:///" + Application.StartupPath + "/tmp/pic/a.png\"></p>", Body.Text);
            Assert.Equal("有效,失效|国发,财税|全国,海南", Items(Box<ComboBox>("cmbYouXiaoXing")) + "|" + Items(Box<ComboBox>("cmbFileName")) + "|" + Items(Box<ComboBox>("cmbProvince")));
        }

        [Fact]
        public void ChosenCategoriesReplaceTheBoxAndAreSaved()
        {
            string shown = null;
            bool openWithNoneTicked = false;
            // The picker is answered in two steps within one modal session: a first OK with
            // nothing ticked, then OK again after ticking.
            var messages = Ui.Click(form, "btnLeiBie", picker =>
            {
                TreeView tree = Ui.Find<TreeView>(picker, "tvLeiBie");
                shown = string.Join(",", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Ui.Find<Button>(picker, "btnOK").PerformClick();
                // True only if the first OK left the picker open and the box unchanged.
                openWithNoneTicked = picker.DialogResult == DialogResult.None && Box<TextBox>("txtLieBie").Text == "增值税,消费税";
                tree.Nodes[0].Checked = true;
                tree.Nodes[2].Checked = true;
                Ui.Find<Button>(picker, "btnOK").PerformClick();
            });
            Assert.Equal("增值税,消费税,营业税", shown);
            // The one message is the refusal of the empty choice.
            Assert.Equal(new[] { "请选择类别" }, messages);
            Assert.True(openWithNoneTicked);
            Assert.Equal("增值税,营业税", Box<TextBox>("txtLieBie").Text);
            Assert.Equal(new[] { "修改成功" }, Ui.Click(form, "btnOK"));
            // Saving replaces the law's links with the new choice.
            Assert.Equal("增值税,营业税", Links());
        }

        [Fact]
        public void LinkButtonTurnsTheSelectedTextIntoALinkToTheChosenLaw()
        {
            Body.Text = "见增值税条例。";
            // Selects five characters from index 1: in "见增值税条例。" that is 增值税条例, skipping 见 at 0
            // and leaving 。 at 6.
            Body.Select(1, 5);
            string seen = null;
            Ui.Click(form, "btnLink", select =>
            {
                seen = Ui.Find<TextBox>(select, "txtText").Text;
                DataGridView laws = Ui.Find<DataGridView>(select, "dgvShuiFa");
                // Chooses law B, so the link carries law2's ID.
                laws.CurrentCell = laws.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Title"].Value.ToString() == "B").Cells[0];
                Ui.Find<Button>(select, "btnOK").PerformClick();
            });
            Assert.Equal("增值税条例", seen);
            // The selected text is replaced by an anchor holding the chosen law's ID, and the text
            // around it is kept.
            Assert.Equal("见<a id = '" + law2 + "' href ='#' onclick = 'getValue(this)'>增值税条例</a>。", Body.Text);
        }

        [Fact]
        public void PictureButtonCopiesTheImageAndSavingStoresPicPaths()
        {
            string image = Path.Combine(Path.GetTempPath(), "caishui-test.png");
            File.WriteAllBytes(image, new byte[] { 137, 80, 78, 71 });
            // Removing an earlier copy makes the existence check below show that this click copied
            // the file.
            File.Delete(Path.Combine(pic, "caishui-test.png"));
            // Puts the caret at the end so the image tag is inserted after the existing body.
            Body.Select(Body.Text.Length, 0);
            Ui.Click(form, "btnPic", dialog =>
            {
                // Types the path into the open-file dialog's editable name box and presses its
                // Open button.
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = image;
                dialog.Controls.OfType<Button>().First(c => c.Text == "Open").PerformClick();
            });
            Assert.True(File.Exists(Path.Combine(pic, "caishui-test.png")));
            // While editing, the tag points at the picked file itself.
            Assert.EndsWith("<IMG SRC =\"file:///" + image + "\">", Body.Text);

            Ui.Click(form, "btnOK");
            // On save, the new tag is rewritten to the copied file's pic/ path, while the existing
            // tag stays as it was stored.
            Assert.Equal("<p>正文<img src=\"pic/a.png\"></p><IMG SRC =\"pic/caishui-test.png\">", new ElriLio.DAL.ShuiFa().GetModel(law1).Context);
        }

        [Fact]
        public void YearAndNumberBoxesTakeOnlyKeysThatKeepANumber()
        {
            // OnKeyPress is protected, so it is reached by reflection; it raises KeyPress, which
            // runs the form's handlers.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string name in new[] { "txtFaWenYear", "txtFaWenID" })
            {
                string kept = "";
                foreach (char key in "1a .\b")
                {
                    var args = new KeyPressEventArgs(key);
                    onKeyPress.Invoke(Box<TextBox>(name), new object[] { args });
                    // A rejected key shows up as KeyChar set to zero.
                    kept += args.KeyChar == 0 ? "" : args.KeyChar.ToString();
                }
                // The digit, dot and backspace are kept; the letter and space are dropped.
                Assert.Equal("1.\b", kept);
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyTitleThenUpdatesTheLawAndTheGrid()
        {
            Box<TextBox>("txtTitle").Text = " ";
            Assert.Equal(new[] { "标题不能为空" }, Ui.Click(form, "btnOK"));
            // A refused save leaves the stored title unchanged.
            Assert.Equal("A", new ElriLio.DAL.ShuiFa().GetModel(law1).Title);
            // Closes the directly built form so that the next edit opens through the main window.
            form.Close();

            DialogResult result = DialogResult.None;
            Ui.Click(main, "btnUpdate", update =>
            {
                Ui.Find<TextBox>(update, "txtTitle").Text = "A2";
                Ui.Find<ComboBox>(update, "cmbProvince").Text = "海南";
                Ui.Find<Button>(update, "btnOK").PerformClick();
                // DialogResult OK means the form closed itself after saving.
                result = update.DialogResult;
            });
            Assert.Equal(DialogResult.OK, result);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value.ToString() == law1.ToString());
            // The grid row shows the new title and province.
            Assert.Equal("A2|海南", row.Cells["Title"].Value + "|" + row.Cells["Province"].Value);

            // a law with no category is saved too
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value.ToString() == law2.ToString()).Cells[1];
            var messages = Ui.Click(main, "btnUpdate", update =>
            {
                Ui.Find<TextBox>(update, "txtTitle").Text = "B2";
                Ui.Find<Button>(update, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "修改成功" }, messages);
            Assert.Equal("B2", new ElriLio.DAL.ShuiFa().GetModel(law2).Title);
            // Law A's category links are unchanged by both edits.
            Assert.Equal("增值税,消费税", Links());
        }
    }
}
