/*
 * Shows the law list from GetShuiFaList with an empty condition in a read-only grid once the form
 * loads. A top button bar opens three modal dialogs, and only the law-edit dialog, when it closes
 * with OK, makes the grid reload.
 */
using System;
using System.Windows.Forms;

namespace CaiShui
{
    /// <summary>
    /// 主窗口: 税法列表，打开税法修改、税法分类与设置数据库版本
    /// </summary>
    public class MainForm : Form
    {
        private DataGridView dgvShuiFa;
        private FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnLeiBie;
        private DevComponents.DotNetBar.ButtonX btnBanBen;

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvShuiFa = new DataGridView();
            this.panelButtons = new FlowLayoutPanel();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.btnLeiBie = new DevComponents.DotNetBar.ButtonX();
            this.btnBanBen = new DevComponents.DotNetBar.ButtonX();
            // 
            // dgvShuiFa
            // 
            this.dgvShuiFa.AllowUserToAddRows = false;
            this.dgvShuiFa.Dock = DockStyle.Fill;
            this.dgvShuiFa.Name = "dgvShuiFa";
            this.dgvShuiFa.ReadOnly = true;
            this.dgvShuiFa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttons
            // 
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Text = "税法修改";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnLeiBie.Name = "btnLeiBie";
            this.btnLeiBie.Text = "税法分类";
            this.btnLeiBie.Click += new EventHandler(this.btnLeiBie_Click);
            this.btnBanBen.Name = "btnBanBen";
            this.btnBanBen.Text = "设置数据库版本";
            this.btnBanBen.Click += new EventHandler(this.btnBanBen_Click);
            foreach (Button btn in new Button[] { this.btnUpdate, this.btnLeiBie, this.btnBanBen })
            {
                btn.AutoSize = true;
                this.panelButtons.Controls.Add(btn);
            }
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Height = 34;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvShuiFa);
            this.Controls.Add(this.panelButtons);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "财税";
            this.Load += new EventHandler(this.MainForm_Load);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            LoadShuiFa();
        }

        private void LoadShuiFa()
        {
            // A new query replaces the data source on each call, so the grid shows rows as they
            // are in the database at that moment.
            this.dgvShuiFa.DataSource = new ElriLio.DAL.ShuiFa().GetShuiFaList("").Tables[0];
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The edit dialog is handed the grid itself, so with no current row there is nothing
            // to edit and no dialog opens.
            if (this.dgvShuiFa.CurrentRow == null) return;
            if (new ShuiFaUpdate(this.dgvShuiFa).ShowDialog(this) == DialogResult.OK)
                LoadShuiFa();
        }

        private void btnLeiBie_Click(object sender, EventArgs e)
        {
            new ShuiFaLeiBie().ShowDialog(this);
        }

        private void btnBanBen_Click(object sender, EventArgs e)
        {
            new SetDataBB().ShowDialog(this);
        }
    }
}
