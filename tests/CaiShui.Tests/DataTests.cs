/*
 * xUnit tests that run the data classes against the database reset by Ui.FreshDb. Each test class
 * calls it in its constructor, which xUnit runs before every test. Rows are built through Ui's
 * helpers and checked by title, name, ID or count. Law tests cover saving, the list queries and
 * their order, deletion along with category links, relinking and the transaction helper; the
 * category test follows one pair of rows through every change.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Maticsoft.DBUtility;
using Xunit;

namespace CaiShui.Tests
{
    public class ShuiFaTests
    {
        readonly ElriLio.DAL.ShuiFa sf = new ElriLio.DAL.ShuiFa();

        public ShuiFaTests() { Ui.FreshDb(); }

        static string[] Titles(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["Title"].ToString()).ToArray();
        }

        [Fact]
        public void AddAndUpdateSaveALaw()
        {
            int id = Ui.AddLaw("增值税暂行条例", "全国", new DateTime(2011, 1, 2));
            ElriLio.Model.ShuiFa m = sf.GetModel(id);
            Assert.Equal(new object[] { "增值税暂行条例", "全国", "国发", new DateTime(2011, 1, 2) }, new object[] { m.Title, m.Province, m.FlieID, m.ReleaseDate });

            m.Title = "消费税暂行条例";
            m.Context = "<p>改</p>";
            m.FileZi = "财";
            Assert.True(sf.Update(m));
            DataRow row = sf.getListbyid(id.ToString()).Tables[0].Rows[0];
            Assert.Equal("消费税暂行条例|<p>改</p>|有效|2011|5|财", string.Join("|", row["Title"], row["ConText"], row["YouXiaoXing"], row["FileYear"], row["FileBianHao"], row["FileZi"]));

            // Pointing the model at an ID that does not exist makes Update affect no row and
            // return false.
            m.ID = id + 1;
            Assert.False(sf.Update(m));
            Assert.Null(sf.GetModel(id + 1));
        }

        [Fact]
        public void ReadLawsByConditionIdAndCategory()
        {
            int c = Ui.AddClass("增值税", 0, 1);
            int a = Ui.AddLaw("A", "全国", new DateTime(2010, 1, 1), c);
            Ui.AddLaw("B", "海南", new DateTime(2012, 1, 1));
            Ui.AddLaw("C", "海南", new DateTime(2011, 1, 1));

            // With no condition, all three laws come back newest release first: 2012, 2011, 2010,
            // and not in ID order.
            Assert.Equal(new[] { "B", "C", "A" }, Titles(sf.GetShuiFaList("")));
            Assert.Equal(new[] { "B", "C" }, Titles(sf.GetShuiFaList(" and Province='海南'")));
            Assert.Equal(new[] { "A" }, Titles(sf.GetListShuiFa(" and Province='全国'")));
            Assert.Equal(new[] { "A" }, Titles(sf.getListbyid(a.ToString())));
            // GetList returns only A, the one law linked to a category, so it reads through the
            // category links.
            Assert.Equal(new[] { "A" }, Titles(sf.GetList("")));
            Assert.Equal(new[] { "A" }, Titles(sf.GetList(" and LeibieID=" + c)));
            Assert.Empty(Titles(sf.GetList(" and LeibieID=" + (c + 1))));
        }

        [Fact]
        public void DeleteLawsWithTheirCategoryLinks()
        {
            int c = Ui.AddClass("增值税", 0, 1);
            int a = Ui.AddLaw("A", "全国", DateTime.Today, c);
            int b = Ui.AddLaw("B", "全国", DateTime.Today, c);
            int d = Ui.AddLaw("D", "全国", DateTime.Today, c);

            Assert.True(sf.Delete(a));
            Assert.False(sf.Exists(a));
            // Deleting a law also removes its category links, so its category names come back as
            // an empty string.
            Assert.Equal("", sf.GetLiebieStrs(a.ToString()));
            Assert.True(sf.Delete(b + "," + d));
            Assert.Empty(Titles(sf.GetShuiFaList("")));
            Assert.False(sf.getshuifabyLeibieID(c));
        }

        [Fact]
        public void LinkCategoriesAndReadThemBack()
        {
            int c1 = Ui.AddClass("增值税", 0, 1), c2 = Ui.AddClass("消费税", 0, 2), c3 = Ui.AddClass("营业税", 0, 3);
            int a = Ui.AddLaw("A", "全国", DateTime.Today, c1, c2);
            int b = Ui.AddLaw("B", "全国", DateTime.Today, c3);

            string names = "";
            // getLeiBies returns the linked IDs, and fills names, with a trailing comma, the same
            // shape SelectLeiBie builds; GetLiebieStrs joins the names without one.
            Assert.Equal(c1 + "," + c2 + ",", sf.getLeiBies(a.ToString(), ref names));
            Assert.Equal("增值税,消费税,", names);
            Assert.Equal("增值税,消费税", sf.GetLiebieStrs(a.ToString()));
            Assert.Equal("营业税", sf.GetLiebieStrs(b.ToString()));

            // UpdateLeiBieMX replaces the law's links rather than adding to them, so c1 loses its
            // only law.
            sf.UpdateLeiBieMX(new[] { c3.ToString() }, a);
            Assert.Equal("营业税", sf.GetLiebieStrs(a.ToString()));
            Assert.False(sf.getshuifabyLeibieID(c1));
            Assert.True(sf.getshuifabyLeibieID(c3));

            sf.delLeiBieMx(a + "," + b);
            Assert.False(sf.getshuifabyLeibieID(c3));
        }

        [Fact]
        public void ExistsByIdAndConditionAndGetID()
        {
            Assert.Equal(0, sf.GetID());
            int a = Ui.AddLaw("A", "海南", DateTime.Today);
            Assert.Equal(a, sf.GetID());
            Assert.True(sf.Exists(a));
            Assert.False(sf.Exists(a + 1));
            // This overload takes a condition and returns an int, 1 for the one match here and 0
            // for none.
            Assert.Equal(1, sf.Exists("Province='海南'"));
            Assert.Equal(0, sf.Exists("Province='北京'"));
        }

        [Fact]
        public void ExecuteSqlTranRollsBackWhenOneStatementFails()
        {
            var list = new ArrayList { "insert into classes(Name,ParentID,PX) values ('x',0,1)", "insert into nosuchtable values (1)" };
            Assert.False(DbHelperOleDb.ExecuteSqlTran(list));
            // The failing insert rolled back the valid one, so the category table is still empty
            // and GetID gives 0.
            Assert.Equal(0, new ElriLio.DAL.classes().GetID());
            list.RemoveAt(1);
            Assert.True(DbHelperOleDb.ExecuteSqlTran(list));
            Assert.Equal(1, new ElriLio.DAL.classes().GetID());
        }
    }

    public class ClassesTests
    {
        public ClassesTests() { Ui.FreshDb(); }

        [Fact]
        public void CategoriesAreAddedListedByPxUpdatedMovedAndDeleted()
        {
            var bll = new ElriLio.DAL.classes();
            Assert.False(bll.DeleteAll());
            // B is added first but with PX 2 against A's 1, so the list shows A first, while GetID
            // gives A's later and larger ID.
            int b = Ui.AddClass("B", 0, 2), a = Ui.AddClass("A", 0, 1);
            Assert.Equal(a, bll.GetID());
            Func<string> list = () => string.Join(",", bll.GetList("").Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"] + ":" + r["ParentID"]));
            Assert.Equal("A:0,B:0", list());

            Assert.True(bll.Update(new ElriLio.Model.classes { ID = b, Name = "B2", AddDate = DateTime.Today }));
            Assert.False(bll.Update(new ElriLio.Model.classes { ID = 99, Name = "X", AddDate = DateTime.Today }));
            bll.UpdateParentID(a, b);
            Assert.Equal("A:0,B2:" + a, list());

            Assert.True(bll.Delete(b));
            Assert.Equal("A:0", list());
            Assert.True(bll.DeleteAll());
            Assert.Equal("", list());
        }
    }
}
