/*
 * Lets the user pick one law from the full list and edit the link text, which starts as the text
 * passed to the constructor. On OK the chosen row's id column and the current text are copied into
 * the public fields, and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace CaiShui
{
    /// <summary>
    /// 选择税法: 选中的税法id为 strid，链接文字为 strtext
    /// </summary>
    public class ShuiFaSelect : Form
    {
        public string strid = "";
        public string strtext = "";
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtText;
        private DataGridView dgvShuiFa;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public ShuiFaSelect(string text)
        {
            InitializeComponent();
            this.txtText.Text = text;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvShuiFa = new DataGridView();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 19);
            this.labelX1.Text = "链接文字：";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(84, 12);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(400, 21);
            // 
            // dgvShuiFa
            // 
            this.dgvShuiFa.AllowUserToAddRows = false;
            this.dgvShuiFa.Location = new System.Drawing.Point(12, 42);
            this.dgvShuiFa.Name = "dgvShuiFa";
            this.dgvShuiFa.ReadOnly = true;
            this.dgvShuiFa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvShuiFa.Size = new System.Drawing.Size(600, 340);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 392);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.Text = "取消";
            // 
            // ShuiFaSelect
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(624, 427);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.dgvShuiFa);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ShuiFaSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择税法";
            this.Load += new EventHandler(this.ShuiFaSelect_Load);
        }

        private void ShuiFaSelect_Load(object sender, EventArgs e)
        {
            this.dgvShuiFa.DataSource = new ElriLio.DAL.ShuiFa().GetShuiFaList("").Tables[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.dgvShuiFa.CurrentRow == null) return;
            // Reads the column named id of the current row, so the list query must return a column
            // with that name.
            strid = this.dgvShuiFa["id", this.dgvShuiFa.CurrentRow.Index].Value.ToString();
            strtext = this.txtText.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
