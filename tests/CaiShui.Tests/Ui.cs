/*
 * Shared helpers for the form tests. FreshDb rebuilds the database file and points the static
 * OleDb helper at it, and AddLaw and AddClass seed rows through the data layer. Find, Show, Click
 * and Run drive the forms. Run is the core: a WinForms timer keeps ticking inside a modal dialog's
 * message loop, scans the open forms, closes message boxes after taking their text and hands any
 * other new form to a callback, so a test can click a button that opens modal windows and still
 * get control back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaiShui.Tests
{
    /// <summary>Test helpers: a fresh database beside the runner, controls by name, modal dialogs answered.</summary>
    static class Ui
    {
        public static void FreshDb()
        {
            string file = Path.Combine(Application.StartupPath, "data", "caishui.mdb");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Deleting first means no rows from an earlier test survive; caishui.sql then builds
            // the schema and any starting data.
            File.Delete(file);
            DbHelperOleDb.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            DbHelperOleDb.ExecuteSql(File.ReadAllText(Path.Combine(Application.StartupPath, "caishui.sql")));
        }

        public static int AddLaw(string title, string province, DateTime date, params int[] leibieIds)
        {
            var sf = new ElriLio.DAL.ShuiFa();
            // Fills every field other than title, province and date with fixed values; the body is
            // the title wrapped in a paragraph.
            sf.Add(new ElriLio.Model.ShuiFa { Title = title, Context = "<p>" + title + "</p>", FlieID = "国发", Province = province, ReleaseDate = date, YouXiaoXing = "有效", FileYear = "2011", FileBianHao = "5", FileZi = "字" });
            // The new law's ID is read back with GetID and used to link the given categories; when
            // none are given, an empty array is passed.
            int id = sf.GetID();
            sf.AddLeiBieMX(leibieIds.Select(i => i.ToString()).ToArray(), id);
            return id;
        }

        public static int AddClass(string name, int parentId, int px)
        {
            var bll = new ElriLio.DAL.classes();
            bll.Add(new ElriLio.Model.classes { Name = name, ParentID = parentId, PX = px });
            return bll.GetID();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls and throws when no control has that name.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static List<string> Click(Control root, string button, Action<Form> answer = null)
        {
            return Run(() => Find<Button>(root, button).PerformClick(), answer);
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            // Pumps pending messages so that work queued while showing is done before the test
            // reads the controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the action; each message box it shows is recorded and closed, each other form it
        /// opens is handed to answer. Returns the message boxes' texts.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            var messages = new List<string>();
            // Forms already open before the action, such as the form under test, are never
            // answered or closed.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new List<Form>();
            Exception error = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips forms that are not yet visible, which a later tick picks up, and forms
                    // already handled.
                    if (!f.Visible || !seen.Add(f)) continue;
                    opened.Add(f);
                    // A form with a private msgbox_text field is taken to be a message box.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(f));
                        f.Close();
                    }
                    // not inside Tick, so that the timer goes on answering the dialogs that answer opens;
                    // a failure closes the dialogs and is thrown below
                    else f.BeginInvoke((MethodInvoker)delegate
                    {
                        try { answer(f); }
                        catch (Exception ex)
                        {
                            error = error ?? ex;
                            // Closing every form this run opened ends their modal loops, so action
                            // returns and the first failure, kept by ??, is rethrown below; when
                            // no answer is given, any such form fails this way.
                            opened.ForEach(o => o.Close());
                        }
                    });
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            if (error != null) throw new InvalidOperationException("answering a dialog failed", error);
            return messages;
        }
    }
}
