/*
 * Shows and resets a date-based version stamp kept in the BanBen table of an Access database in
 * the application's data folder. On load, the form reads the table and shows the first row's
 * banben value as a short date in a read-only box. The button writes today's long date string into
 * banben, and on success it shows today's short date and a confirmation. Each data method opens
 * its own Jet OLE DB connection, shows any exception in a message box and closes the connection in
 * finally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace CaiShui
{
    /// <summary>
    /// 设置版本信息
    /// </summary>
    public class SetDataBB : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdate;
        private DevComponents.DotNetBar.ButtonX btnset;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SetDataBB()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtdate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnset = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX7
            // 
            this.labelX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(12, 13);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 21);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "当前版本：";
            // 
            // txtdate
            // 
            this.txtdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtdate.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtdate.Border.Class = "TextBoxBorder";
            this.txtdate.ForeColor = System.Drawing.Color.Red;
            this.txtdate.Location = new System.Drawing.Point(86, 12);
            this.txtdate.Name = "txtdate";
            this.txtdate.ReadOnly = true;
            this.txtdate.Size = new System.Drawing.Size(129, 21);
            this.txtdate.TabIndex = 3;
            // 
            // btnset
            // 
            this.btnset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnset.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnset.Location = new System.Drawing.Point(112, 47);
            this.btnset.Name = "btnset";
            this.btnset.Size = new System.Drawing.Size(103, 24);
            this.btnset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnset.TabIndex = 0;
            this.btnset.Text = "重新设置版本";
            this.btnset.Click += new System.EventHandler(this.btnset_Click);
            // 
            // SetDataBB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(227)))), ((System.Int32)(((System.Byte)(239)))), ((System.Int32)(((System.Byte)(255)))));
            this.ClientSize = new System.Drawing.Size(237, 83);
            this.Controls.Add(this.btnset);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.labelX7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetDataBB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置数据库版本";
            this.Load += new System.EventHandler(this.SetDataBB_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 设置版本，产生版本号。
        /// </summary>
        /// <returns></returns>
        private bool setbanben()
        {
            string Connstr;
            // Jet 4.0 provider pointed at caishui.mdb under the data subfolder of the startup
            // directory; getbanben builds the same string again.
            Connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\caishui.mdb";
            System.Data.OleDb.OleDbConnection Conn = new System.Data.OleDb.OleDbConnection(Connstr);
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            try
            {
                Conn.Open();
                // With no WHERE clause, every row of BanBen receives the stamp, formatted as a
                // long date in the current culture.
                cmd.CommandText = "update BanBen set banben = '" + System.DateTime.Now.ToLongDateString() + "'";
                cmd.Connection = Conn;
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // False makes btnset_Click leave the text box unchanged and skip the success
                // message, since the error has already been shown.
                return false;
            }
            finally
            {
                Conn.Close();
            }
            return true;
        }
        /// <summary>
        /// 得到版本信息。
        /// </summary>
        /// <returns></returns>
        private DataTable getbanben()
        {
            string Connstr;
            Connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + System.Windows.Forms.Application.StartupPath + "\\data\\caishui.mdb";
            System.Data.OleDb.OleDbConnection Conn = new System.Data.OleDb.OleDbConnection(Connstr);
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataAdapter Ada;
            DataSet Ds = new DataSet();
            try
            {
                Conn.Open();
                cmd.CommandText = "select * from banben";
                cmd.Connection = Conn;
                // The adapter fills the first table of Ds, which is what Ds.Tables[0] returns
                // below.
                Ada = new System.Data.OleDb.OleDbDataAdapter(cmd);
                Ada.Fill(Ds);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // A null result tells the load handler to leave the box empty.
                return null;
            }
            finally
            {
                Conn.Close();
            }
            return Ds.Tables[0];

        }
        private void SetDataBB_Load(object sender, System.EventArgs e)
        {
            DataTable dt = getbanben();
            // A failed read (null) or an empty table leaves the box blank; otherwise only row 0's
            // stored text is parsed back to a date for short display.
            if (dt != null && dt.Rows.Count > 0)
                this.txtdate.Text = System.DateTime.Parse(dt.Rows[0]["banben"].ToString()).ToShortDateString();
        }

        private void btnset_Click(object sender, System.EventArgs e)
        {
            if (setbanben())
            {
                // Today's date is shown directly rather than read back from the table.
                this.txtdate.Text = System.DateTime.Now.ToShortDateString();
                System.Windows.Forms.MessageBox.Show("设置版本成功！");
            }
        }
    }
}
