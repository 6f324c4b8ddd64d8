/*
 * Checks the main window and the version-date form on a fresh database: the order of the law
 * grid's rows, the forms its buttons open, and that setting the version date stores today's date
 * so that a new form reads it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CaiShui.Tests
{
    public class MainFormTests
    {
        public MainFormTests() { Ui.FreshDb(); }

        [Fact]
        public void MainWindowListsTheLawsAndEachButtonOpensItsForm()
        {
            Ui.AddLaw("A", "全国", new DateTime(2010, 1, 1));
            Ui.AddLaw("B", "海南", new DateTime(2012, 1, 1));
            using (MainForm main = Ui.Show(new MainForm()))
            {
                DataGridView grid = Ui.Find<DataGridView>(main, "dgvShuiFa");
                // B, released in 2012, is listed ahead of A, released in 2010.
                Assert.Equal(new[] { "B", "A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Title"].Value.ToString()));

                var opened = new List<string>();
                // Each opened form is recorded as its caption plus the text of its first txtTitle
                // box, or nothing when it has none, and is closed so that the click returns.
                Action<Form> close = f => { opened.Add(f.Text + ":" + f.Controls.Find("txtTitle", true).Select(c => c.Text).FirstOrDefault()); f.Close(); };
                Ui.Click(main, "btnUpdate", close);
                Ui.Click(main, "btnLeiBie", close);
                Ui.Click(main, "btnBanBen", close);
                // The edit form shows B, the grid's current row.
                Assert.Equal(new[] { "税法修改:B", "税法分类:", "设置数据库版本:" }, opened);
            }
        }

        [Fact]
        public void SetDataBBShowsAndResetsTheVersionDate()
        {
            using (SetDataBB form = Ui.Show(new SetDataBB()))
            {
                // The fresh database holds this version date.
                Assert.Equal(new DateTime(2011, 2, 1).ToShortDateString(), Ui.Find<TextBox>(form, "txtdate").Text);
                Assert.Equal(new[] { "设置版本成功！" }, Ui.Click(form, "btnset"));
                Assert.Equal(DateTime.Now.ToShortDateString(), Ui.Find<TextBox>(form, "txtdate").Text);
            }
            // A second form also reads today's date, showing that the click stored it.
            using (SetDataBB form = Ui.Show(new SetDataBB()))
                Assert.Equal(DateTime.Now.ToShortDateString(), Ui.Find<TextBox>(form, "txtdate").Text);
        }
    }
}
