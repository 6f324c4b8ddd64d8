namespace CaiShui
{
    partial class ShuiFaLeiBie
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtChild = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnRight = new DevComponents.DotNetBar.ButtonX();
            this.btnLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdateTop = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.txtsfmOld = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.btnAddZ = new DevComponents.DotNetBar.ButtonX();
            this.btnAddB = new DevComponents.DotNetBar.ButtonX();
            this.txtsfmNew = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tvShuiFaMulu = new System.Windows.Forms.TreeView();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.txtChild);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnRight);
            this.panelEx1.Controls.Add(this.btnLeft);
            this.panelEx1.Controls.Add(this.btnDown);
            this.panelEx1.Controls.Add(this.btnUp);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnUpdateTop);
            this.panelEx1.Controls.Add(this.btnClear);
            this.panelEx1.Controls.Add(this.txtsfmOld);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnUpdate);
            this.panelEx1.Controls.Add(this.btnAddZ);
            this.panelEx1.Controls.Add(this.btnAddB);
            this.panelEx1.Controls.Add(this.txtsfmNew);
            this.panelEx1.Controls.Add(this.tvShuiFaMulu);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(536, 533);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(261, 448);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(229, 18);
            this.labelX3.TabIndex = 21;
            this.labelX3.Text = "单击“保存调整”按钮，调整才生效";
            // 
            // txtChild
            // 
            this.txtChild.Border.Class = "TextBoxBorder";
            this.txtChild.Location = new System.Drawing.Point(347, 69);
            this.txtChild.Name = "txtChild";
            this.txtChild.Size = new System.Drawing.Size(175, 21);
            this.txtChild.TabIndex = 20;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(261, 424);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(254, 18);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "注：每次在同层级别节点间上移下移完成后，";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(243, 267);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(98, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "保存调整";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRight
            // 
            this.btnRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRight.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRight.Location = new System.Drawing.Point(371, 187);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(98, 25);
            this.btnRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRight.TabIndex = 17;
            this.btnRight.Text = "右  移";
            this.btnRight.Visible = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLeft.Location = new System.Drawing.Point(371, 147);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(98, 25);
            this.btnLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLeft.TabIndex = 16;
            this.btnLeft.Text = "左  移";
            this.btnLeft.Visible = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnDown
            // 
            this.btnDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDown.Location = new System.Drawing.Point(243, 227);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(98, 25);
            this.btnDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDown.TabIndex = 15;
            this.btnDown.Text = "下  移";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUp.Location = new System.Drawing.Point(243, 187);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(98, 25);
            this.btnUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUp.TabIndex = 14;
            this.btnUp.Text = "上  移";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(6, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 18);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "税法类别";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(243, 387);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 25);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关    闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdateTop
            // 
            this.btnUpdateTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdateTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdateTop.Location = new System.Drawing.Point(243, 307);
            this.btnUpdateTop.Name = "btnUpdateTop";
            this.btnUpdateTop.Size = new System.Drawing.Size(98, 25);
            this.btnUpdateTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdateTop.TabIndex = 22;
            this.btnUpdateTop.Text = "升为最高级";
            this.btnUpdateTop.Click += new System.EventHandler(this.btnUpdateTop_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new System.Drawing.Point(243, 347);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(98, 25);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "清    空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtsfmOld
            // 
            this.txtsfmOld.Border.Class = "TextBoxBorder";
            this.txtsfmOld.Location = new System.Drawing.Point(347, 109);
            this.txtsfmOld.Name = "txtsfmOld";
            this.txtsfmOld.Size = new System.Drawing.Size(175, 21);
            this.txtsfmOld.TabIndex = 7;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(243, 147);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(98, 25);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删    除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Location = new System.Drawing.Point(243, 107);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(98, 25);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "修   改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAddZ
            // 
            this.btnAddZ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddZ.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddZ.Location = new System.Drawing.Point(243, 67);
            this.btnAddZ.Name = "btnAddZ";
            this.btnAddZ.Size = new System.Drawing.Size(98, 25);
            this.btnAddZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddZ.TabIndex = 4;
            this.btnAddZ.Text = "添加子级别";
            this.btnAddZ.Click += new System.EventHandler(this.btnAddZ_Click);
            // 
            // btnAddB
            // 
            this.btnAddB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddB.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddB.Location = new System.Drawing.Point(243, 27);
            this.btnAddB.Name = "btnAddB";
            this.btnAddB.Size = new System.Drawing.Size(98, 25);
            this.btnAddB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddB.TabIndex = 3;
            this.btnAddB.Text = "添加父级别";
            this.btnAddB.Click += new System.EventHandler(this.btnAddB_Click);
            // 
            // txtsfmNew
            // 
            this.txtsfmNew.Border.Class = "TextBoxBorder";
            this.txtsfmNew.Location = new System.Drawing.Point(347, 30);
            this.txtsfmNew.Name = "txtsfmNew";
            this.txtsfmNew.Size = new System.Drawing.Size(175, 21);
            this.txtsfmNew.TabIndex = 2;
            // 
            // tvShuiFaMulu
            // 
            this.tvShuiFaMulu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tvShuiFaMulu.HideSelection = false;
            this.tvShuiFaMulu.Location = new System.Drawing.Point(6, 27);
            this.tvShuiFaMulu.Name = "tvShuiFaMulu";
            this.tvShuiFaMulu.Size = new System.Drawing.Size(222, 494);
            this.tvShuiFaMulu.TabIndex = 0;
            this.tvShuiFaMulu.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvShuiFaMulu_DragDrop);
            this.tvShuiFaMulu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvShuiFaMulu_AfterSelect);
            this.tvShuiFaMulu.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvShuiFaMulu_DragEnter);
            this.tvShuiFaMulu.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvShuiFaMulu_ItemDrag);
            this.tvShuiFaMulu.DragOver += new System.Windows.Forms.DragEventHandler(this.tvShuiFaMulu_DragOver);
            this.tvShuiFaMulu.Click += new System.EventHandler(this.tvShuiFaMulu_Click);
            // 
            // ShuiFaLeiBie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(536, 533);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ShuiFaLeiBie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "税法分类";
            this.Load += new System.EventHandler(this.ShuiFaLeiBie_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TreeView tvShuiFaMulu;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnAddZ;
        private DevComponents.DotNetBar.ButtonX btnAddB;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsfmNew;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsfmOld;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnUpdateTop;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnRight;
        private DevComponents.DotNetBar.ButtonX btnLeft;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChild;
        private DevComponents.DotNetBar.LabelX labelX3;
    }
}
