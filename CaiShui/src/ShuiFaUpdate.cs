/*
 * Edits one tax-law record taken from the grid's current row. The constructor copies that row's
 * cells into the controls and loads the record's categories, and Load then fills the drop-down
 * lists. On save, btnOK_Click copies the controls into sfModel, turns picture URLs in the editor
 * HTML back into "pic/" paths, and updates the record followed by its category details. Pictures
 * inserted while editing are copied into tmp/pic, and their URLs are kept in fileNameArray so the
 * save can rewrite them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using ElriLio.DAL;
using ElriLio.Model;
using mshtml;

namespace CaiShui
{
    /// <summary>
    /// 税法修改
    /// </summary>
    public partial class ShuiFaUpdate : Form
    {
        private IContainer components;
        public ShuiFaUpdate(DataGridView dataGridViewX1)
        {
            this.components = null;
            strID = "";
            strLBIDS = "";
            strLBNames = "";
            sfModel = new ElriLio.Model.ShuiFa();
            fileNameArray = new ArrayList();
            InitializeComponent();

            // Every read needs a non-null CurrentRow and the named column, and a cell whose Value
            // is null throws on ToString.
            this.txtTitle.Text = dataGridViewX1["Title", dataGridViewX1.CurrentRow.Index].Value.ToString();

            //发布时间
            this.cmbFileName.Text = dataGridViewX1["FlieID", dataGridViewX1.CurrentRow.Index].Value.ToString();
            // Convert.ToDateTime throws if the cell text is not a date, including an empty string.
            this.dtFaBuTime.Value = Convert.ToDateTime(dataGridViewX1["ReleaseDate", dataGridViewX1.CurrentRow.Index].Value.ToString());
            // Kept for the save, where int.Parse turns it into sfModel.ID.
            strID = dataGridViewX1["id", dataGridViewX1.CurrentRow.Index].Value.ToString();

            this.htmlEditor1.webBrowserBody.DocumentText = string.Empty;
            string docText = dataGridViewX1["ConText", dataGridViewX1.CurrentRow.Index].Value.ToString().Replace("pic/", "file:///" + Application.StartupPath + "/tmp/pic/");
            this.htmlEditor1.webBrowserBody.DocumentText = docText;

            //省份
            this.cmbProvince.Text = dataGridViewX1["Province", dataGridViewX1.CurrentRow.Index].Value.ToString();

            //有效性
            this.cmbYouXiaoXing.Text = dataGridViewX1["YouXiaoXing", dataGridViewX1.CurrentRow.Index].Value.ToString();

            //发文字号
            this.txtFaWenYear.Text = dataGridViewX1["FileYear", dataGridViewX1.CurrentRow.Index].Value.ToString();

            //发文编号

            this.txtFaWenID.Text = dataGridViewX1["FileBianHao", dataGridViewX1.CurrentRow.Index].Value.ToString();

            //文字
            this.cmbFileName.Text = dataGridViewX1["FlieID", dataGridViewX1.CurrentRow.Index].Value.ToString();

            this.txtFileZi.Text = dataGridViewX1["FileZi", dataGridViewX1.CurrentRow.Index].Value.ToString();

            ElriLio.DAL.ShuiFa sf = new ElriLio.DAL.ShuiFa();

            // Returns the IDs and fills the names through ref, each ending in a separator; only
            // strings longer than one character lose it, e.g. "22,33," becomes "22,33".
            strLBIDS = sf.getLeiBies(strID, ref strLBNames);
            if (strLBIDS.Length >1)
                strLBIDS = strLBIDS.Substring(0, strLBIDS.Length - 1);
            if (strLBNames.Length > 1)
                this.txtLieBie.Text = strLBNames.Substring(0, strLBNames.Length - 1);
        }

        /// <summary>
        /// Comma-separated category IDs, split and written to the detail table after a successful
        /// update.
        /// </summary>
        public string strLBIDS;
        public string strLBNames;
        public ElriLio.Model.ShuiFa sfModel;
        private string strID;
        /// <summary>
        /// File URLs of pictures inserted in this session, used on save to map each back to
        /// "pic/&lt;name&gt;".
        /// </summary>
        ArrayList fileNameArray;

        private void btnLeiBie_Click(object sender, EventArgs e)
        {
            SelectLeiBie slb = new SelectLeiBie();
            slb.ShowInTaskbar = false;
            if (slb.ShowDialog() == DialogResult.OK)
            {
                // The picker's lists also end in a separator, and it never returns OK with an empty list.
                strLBIDS = slb.strLeiBieIDS.Substring(0, slb.strLeiBieIDS.Length - 1);
                this.txtLieBie.Text = slb.strLeiBieNames.Substring(0, slb.strLeiBieNames.Length - 1);

            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            slb.Dispose();

        }

        /// <summary>
        /// Turns CRLF into &lt;br&gt; and spaces into &amp;nbsp;, while txtReplace does the
        /// opposite.
        /// </summary>
        private string htmlReplace(string str)
        {
            string preString = str.Replace("\r\n", "<br>");
            preString = preString.Replace(" ", "&nbsp;");
            return preString;
        }
        private string txtReplace(string str)
        {
            string preString = str.Replace("<br>", "\r\n");
            preString = preString.Replace("&nbsp;", " ");
            return preString;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A title that is only whitespace counts as empty.
            if (this.txtTitle.Text.Trim() == "")
            {
                MessageBox.Show("标题不能为空");
                txtTitle.Focus();
                return;
            }

            ElriLio.DAL.ShuiFa sf = new ElriLio.DAL.ShuiFa();
            sfModel.Title = this.txtTitle.Text.Trim();
            sfModel.ReleaseDate = dtFaBuTime.Value;
            sfModel.Province = cmbProvince.Text;
            sfModel.YouXiaoXing = this.cmbYouXiaoXing.Text.Trim();
            sfModel.FlieID = cmbFileName.Text.Trim();

            // The editor's live body HTML, with every "about:blank" occurrence removed.
            string strLog = htmlEditor1.webBrowserBody.Document.Body.InnerHtml.Replace("about:blank", "");
            // Undoes the constructor's substitution, so pictures under tmp/pic are saved as
            // "pic/<name>".
            strLog = strLog.Replace("file:///" + Application.StartupPath + "/tmp/pic/", "pic/");
            for (int i = 0; i < fileNameArray.Count; i++)
            {
                strLog = strLog.Replace(fileNameArray[i].ToString(), "pic/" + System.IO.Path.GetFileName(fileNameArray[i].ToString()));
            }

            // One more fixed file URL prefix is also mapped to "pic/".
            strLog = strLog.Replace("file:///C:/Documents%20and%20Settings/user/桌面/", "pic/");
            sfModel.Context = strLog;
            sfModel.ID = int.Parse(strID);
            sfModel.FileYear = this.txtFaWenYear.Text.Trim();
            sfModel.FileBianHao = this.txtFaWenID.Text.Trim();
            sfModel.LeiBieName = this.txtLieBie.Text.Trim();
            sfModel.FileZi = this.txtFileZi.Text.Trim();
            sfModel.FaWenJiGuan = "";
            // Category details are written only after the record update succeeds, and an empty
            // strLBIDS splits into an empty array.
            if (sf.Update(sfModel))
            {
                //将所选的类别插入到明细表
                string[] strLBIDArray = strLBIDS.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                //strLBIDs的格式：22,33,42,53,62
                sf.UpdateLeiBieMX(strLBIDArray, sfModel.ID);
                MessageBox.Show("修改成功");
                // Setting DialogResult closes the modal form and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("修改失败");
        }

        /// <summary>
        /// Runs from Load, after the constructor has set the combo texts, and only appends items,
        /// so a second call would duplicate them.
        /// </summary>
        private void InitList()
        {

            ElriLio.DAL.YouXiaoXingSf youxiao = new ElriLio.DAL.YouXiaoXingSf();
            DataSet ds = youxiao.GetList("");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                this.cmbYouXiaoXing.Items.Add(ds.Tables[0].Rows[i]["YxxName"]);
            }

            ElriLio.DAL.FileName wenzi = new ElriLio.DAL.FileName();
            DataSet ds1 = wenzi.GetList("");
            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                this.cmbFileName.Items.Add(ds1.Tables[0].Rows[i]["FileName"]);
            }

            cmbProvince.Items.Add("全国");
            cmbProvince.Items.Add("海南");
        }

        private void ShuiFaUpdate_Load(object sender, EventArgs e)
        {
            InitList();
        }

        private void txtFaWenID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the year and number boxes. Space is dropped, and control keys such as
        /// backspace, which sort below space, pass. A printable key is kept only if the current
        /// text plus that key parses as a double: "20"+"1" gives "201", which is kept, but "20"+"a"
        /// is blocked.
        /// </summary>
        private void txtFaWenYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (e.KeyChar > ' ')
            {
                try
                {
                    // Assumes sender is a TextBox, and the key is tested as if appended at the end
                    // whatever the caret position.
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = (char)0;
                }

            }
        }

        private void htmlEditor1_myClick(object sender, EventArgs e)
        {
            IHTMLDocument2 idoc = (IHTMLDocument2)htmlEditor1.webBrowserBody.Document.DomDocument;
            // With a control rather than text selected, the range is not an IHTMLTxtRange and the
            // cast yields null.
            IHTMLTxtRange range = idoc.selection.createRange() as IHTMLTxtRange;
            if (range == null)
                return;
            ShuiFaSelect fSelect = new ShuiFaSelect(range.text);
            if (fSelect.ShowDialog()==DialogResult.OK)
            {
                // Replaces the selection with a link whose id is the chosen record's strid and
                // whose click calls the page's getValue.
                range.pasteHTML("<a id = '" + fSelect.strid + "' href ='#' onclick = 'getValue(this)'>" + fSelect.strtext +"</a>");
            }
            fSelect.Dispose();
        }

        private void htmlEditor1_InsertPicClick(object sender, EventArgs e)
        {
            IHTMLDocument2 idoc = (IHTMLDocument2)htmlEditor1.webBrowserBody.Document.DomDocument;
            IHTMLTxtRange range = idoc.selection.createRange() as IHTMLTxtRange;
            if (range == null)
                return;

            OpenFileDialog ofd = new OpenFileDialog();
            string path = "";
            ofd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png),*.jpeg|*.jpg;*.gif;*.bmp;*.png;*.jpeg";
            if (ofd.ShowDialog() == DialogResult.OK)
            {

                path = Path.GetFileName(ofd.FileName);
                string filename = Application.StartupPath + "\\tmp\\pic\\" + path;
                // Overwrites any earlier copy with the same file name in tmp/pic.
                File.Copy(ofd.FileName, filename, true);
                string filepath = "file:///" + ofd.FileName.Replace("\\", "/");
                range.pasteHTML("<IMG SRC =\"" + filepath + "\">");
                // The editor shows the original location, so it is recorded here for rewriting on
                // save.
                fileNameArray.Add(filepath);
            }
        }
    }
}
