namespace EduOcxImageScanner.ToolButton
{
    partial class bottomForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bottomForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnColor = new System.Windows.Forms.Button();
            this.btnLineSize = new System.Windows.Forms.Button();
            this.btn_Record = new System.Windows.Forms.Button();
            this.btn_Capturing_MC = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLine = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCapturing = new System.Windows.Forms.Button();
            this.btnPencil = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnRect = new System.Windows.Forms.Button();
            this.btnRedo = new System.Windows.Forms.Button();
            this.btnOval = new System.Windows.Forms.Button();
            this.btnEraser = new System.Windows.Forms.Button();
            this.btnText = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.cMenuLineSize = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmbLineSize = new System.Windows.Forms.ToolStripComboBox();
            this.cMenuFontSize = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmbGraphFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblShowRecordTime = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbGraphFont = new System.Windows.Forms.ComboBox();
            this.lblRecordText = new System.Windows.Forms.Label();
            this.lblRecord = new System.Windows.Forms.Label();
            this.timVideoRecord = new System.Windows.Forms.Timer(this.components);
            this.clorGraph = new System.Windows.Forms.ColorDialog();
            this.cMenuLineSize.SuspendLayout();
            this.cMenuFontSize.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnColor
            // 
            resources.ApplyResources(this.btnColor, "btnColor");
            this.btnColor.Name = "btnColor";
            this.toolTip1.SetToolTip(this.btnColor, resources.GetString("btnColor.ToolTip"));
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnLineSize
            // 
            resources.ApplyResources(this.btnLineSize, "btnLineSize");
            this.btnLineSize.Name = "btnLineSize";
            this.toolTip1.SetToolTip(this.btnLineSize, resources.GetString("btnLineSize.ToolTip"));
            this.btnLineSize.UseVisualStyleBackColor = true;
            this.btnLineSize.Click += new System.EventHandler(this.cmbGraphFontSize_SelectedIndexChanged);
            this.btnLineSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLineSize_MouseDown);
            // 
            // btn_Record
            // 
            resources.ApplyResources(this.btn_Record, "btn_Record");
            this.btn_Record.Name = "btn_Record";
            this.toolTip1.SetToolTip(this.btn_Record, resources.GetString("btn_Record.ToolTip"));
            this.btn_Record.UseVisualStyleBackColor = true;
            this.btn_Record.Click += new System.EventHandler(this.btn_Record_Click);
            // 
            // btn_Capturing_MC
            // 
            resources.ApplyResources(this.btn_Capturing_MC, "btn_Capturing_MC");
            this.btn_Capturing_MC.Name = "btn_Capturing_MC";
            this.toolTip1.SetToolTip(this.btn_Capturing_MC, resources.GetString("btn_Capturing_MC.ToolTip"));
            this.btn_Capturing_MC.UseVisualStyleBackColor = true;
            this.btn_Capturing_MC.Click += new System.EventHandler(this.btn_Capturing_MC_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.toolTip1.SetToolTip(this.btnDelete, resources.GetString("btnDelete.ToolTip"));
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLine
            // 
            resources.ApplyResources(this.btnLine, "btnLine");
            this.btnLine.Name = "btnLine";
            this.toolTip1.SetToolTip(this.btnLine, resources.GetString("btnLine.ToolTip"));
            this.btnLine.UseVisualStyleBackColor = true;
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Name = "btnSelect";
            this.toolTip1.SetToolTip(this.btnSelect, resources.GetString("btnSelect.ToolTip"));
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCapturing
            // 
            resources.ApplyResources(this.btnCapturing, "btnCapturing");
            this.btnCapturing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapturing.Name = "btnCapturing";
            this.toolTip1.SetToolTip(this.btnCapturing, resources.GetString("btnCapturing.ToolTip"));
            this.btnCapturing.UseVisualStyleBackColor = true;
            this.btnCapturing.Click += new System.EventHandler(this.btnCapturing_Click);
            // 
            // btnPencil
            // 
            resources.ApplyResources(this.btnPencil, "btnPencil");
            this.btnPencil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPencil.Name = "btnPencil";
            this.toolTip1.SetToolTip(this.btnPencil, resources.GetString("btnPencil.ToolTip"));
            this.btnPencil.UseVisualStyleBackColor = true;
            this.btnPencil.Click += new System.EventHandler(this.btnPencil_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearAll.Name = "btnClearAll";
            this.toolTip1.SetToolTip(this.btnClearAll, resources.GetString("btnClearAll.ToolTip"));
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnRect
            // 
            resources.ApplyResources(this.btnRect, "btnRect");
            this.btnRect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRect.Name = "btnRect";
            this.toolTip1.SetToolTip(this.btnRect, resources.GetString("btnRect.ToolTip"));
            this.btnRect.UseVisualStyleBackColor = true;
            this.btnRect.Click += new System.EventHandler(this.btnRect_Click);
            // 
            // btnRedo
            // 
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRedo.Name = "btnRedo";
            this.toolTip1.SetToolTip(this.btnRedo, resources.GetString("btnRedo.ToolTip"));
            this.btnRedo.UseVisualStyleBackColor = true;
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // btnOval
            // 
            resources.ApplyResources(this.btnOval, "btnOval");
            this.btnOval.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOval.Name = "btnOval";
            this.toolTip1.SetToolTip(this.btnOval, resources.GetString("btnOval.ToolTip"));
            this.btnOval.UseVisualStyleBackColor = true;
            this.btnOval.Click += new System.EventHandler(this.btnOval_Click);
            // 
            // btnEraser
            // 
            resources.ApplyResources(this.btnEraser, "btnEraser");
            this.btnEraser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraser.Name = "btnEraser";
            this.toolTip1.SetToolTip(this.btnEraser, resources.GetString("btnEraser.ToolTip"));
            this.btnEraser.UseVisualStyleBackColor = true;
            this.btnEraser.Click += new System.EventHandler(this.btnEraser_Click);
            // 
            // btnText
            // 
            resources.ApplyResources(this.btnText, "btnText");
            this.btnText.BackColor = System.Drawing.SystemColors.Control;
            this.btnText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnText.Name = "btnText";
            this.toolTip1.SetToolTip(this.btnText, resources.GetString("btnText.ToolTip"));
            this.btnText.UseVisualStyleBackColor = false;
            this.btnText.Click += new System.EventHandler(this.btnText_Click);
            this.btnText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnText_MouseDown);
            // 
            // btnLock
            // 
            resources.ApplyResources(this.btnLock, "btnLock");
            this.btnLock.BackgroundImage = global::EduOcxImageScanner.Properties.Resources._16;
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLock.Name = "btnLock";
            this.toolTip1.SetToolTip(this.btnLock, resources.GetString("btnLock.ToolTip"));
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // cMenuLineSize
            // 
            resources.ApplyResources(this.cMenuLineSize, "cMenuLineSize");
            this.cMenuLineSize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbLineSize});
            this.cMenuLineSize.Name = "contextMenuStrip1";
            this.toolTip1.SetToolTip(this.cMenuLineSize, resources.GetString("cMenuLineSize.ToolTip"));
            // 
            // cmbLineSize
            // 
            resources.ApplyResources(this.cmbLineSize, "cmbLineSize");
            this.cmbLineSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineSize.Items.AddRange(new object[] {
            resources.GetString("cmbLineSize.Items"),
            resources.GetString("cmbLineSize.Items1"),
            resources.GetString("cmbLineSize.Items2"),
            resources.GetString("cmbLineSize.Items3"),
            resources.GetString("cmbLineSize.Items4"),
            resources.GetString("cmbLineSize.Items5"),
            resources.GetString("cmbLineSize.Items6"),
            resources.GetString("cmbLineSize.Items7"),
            resources.GetString("cmbLineSize.Items8"),
            resources.GetString("cmbLineSize.Items9"),
            resources.GetString("cmbLineSize.Items10"),
            resources.GetString("cmbLineSize.Items11"),
            resources.GetString("cmbLineSize.Items12"),
            resources.GetString("cmbLineSize.Items13"),
            resources.GetString("cmbLineSize.Items14"),
            resources.GetString("cmbLineSize.Items15"),
            resources.GetString("cmbLineSize.Items16"),
            resources.GetString("cmbLineSize.Items17"),
            resources.GetString("cmbLineSize.Items18"),
            resources.GetString("cmbLineSize.Items19")});
            this.cmbLineSize.Name = "cmbLineSize";
            this.cmbLineSize.SelectedIndexChanged += new System.EventHandler(this.cmbLineSize_SelectedIndexChanged);
            // 
            // cMenuFontSize
            // 
            resources.ApplyResources(this.cMenuFontSize, "cMenuFontSize");
            this.cMenuFontSize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbGraphFontSize});
            this.cMenuFontSize.Name = "cMenuFontSize";
            this.toolTip1.SetToolTip(this.cMenuFontSize, resources.GetString("cMenuFontSize.ToolTip"));
            // 
            // cmbGraphFontSize
            // 
            resources.ApplyResources(this.cmbGraphFontSize, "cmbGraphFontSize");
            this.cmbGraphFontSize.Items.AddRange(new object[] {
            resources.GetString("cmbGraphFontSize.Items"),
            resources.GetString("cmbGraphFontSize.Items1"),
            resources.GetString("cmbGraphFontSize.Items2"),
            resources.GetString("cmbGraphFontSize.Items3"),
            resources.GetString("cmbGraphFontSize.Items4"),
            resources.GetString("cmbGraphFontSize.Items5"),
            resources.GetString("cmbGraphFontSize.Items6"),
            resources.GetString("cmbGraphFontSize.Items7"),
            resources.GetString("cmbGraphFontSize.Items8"),
            resources.GetString("cmbGraphFontSize.Items9"),
            resources.GetString("cmbGraphFontSize.Items10"),
            resources.GetString("cmbGraphFontSize.Items11"),
            resources.GetString("cmbGraphFontSize.Items12"),
            resources.GetString("cmbGraphFontSize.Items13"),
            resources.GetString("cmbGraphFontSize.Items14"),
            resources.GetString("cmbGraphFontSize.Items15"),
            resources.GetString("cmbGraphFontSize.Items16"),
            resources.GetString("cmbGraphFontSize.Items17"),
            resources.GetString("cmbGraphFontSize.Items18"),
            resources.GetString("cmbGraphFontSize.Items19"),
            resources.GetString("cmbGraphFontSize.Items20"),
            resources.GetString("cmbGraphFontSize.Items21"),
            resources.GetString("cmbGraphFontSize.Items22"),
            resources.GetString("cmbGraphFontSize.Items23"),
            resources.GetString("cmbGraphFontSize.Items24"),
            resources.GetString("cmbGraphFontSize.Items25"),
            resources.GetString("cmbGraphFontSize.Items26"),
            resources.GetString("cmbGraphFontSize.Items27"),
            resources.GetString("cmbGraphFontSize.Items28"),
            resources.GetString("cmbGraphFontSize.Items29"),
            resources.GetString("cmbGraphFontSize.Items30"),
            resources.GetString("cmbGraphFontSize.Items31"),
            resources.GetString("cmbGraphFontSize.Items32"),
            resources.GetString("cmbGraphFontSize.Items33"),
            resources.GetString("cmbGraphFontSize.Items34"),
            resources.GetString("cmbGraphFontSize.Items35"),
            resources.GetString("cmbGraphFontSize.Items36"),
            resources.GetString("cmbGraphFontSize.Items37"),
            resources.GetString("cmbGraphFontSize.Items38"),
            resources.GetString("cmbGraphFontSize.Items39"),
            resources.GetString("cmbGraphFontSize.Items40"),
            resources.GetString("cmbGraphFontSize.Items41"),
            resources.GetString("cmbGraphFontSize.Items42"),
            resources.GetString("cmbGraphFontSize.Items43"),
            resources.GetString("cmbGraphFontSize.Items44"),
            resources.GetString("cmbGraphFontSize.Items45"),
            resources.GetString("cmbGraphFontSize.Items46"),
            resources.GetString("cmbGraphFontSize.Items47"),
            resources.GetString("cmbGraphFontSize.Items48"),
            resources.GetString("cmbGraphFontSize.Items49"),
            resources.GetString("cmbGraphFontSize.Items50"),
            resources.GetString("cmbGraphFontSize.Items51"),
            resources.GetString("cmbGraphFontSize.Items52")});
            this.cmbGraphFontSize.Name = "cmbGraphFontSize";
            this.cmbGraphFontSize.SelectedIndexChanged += new System.EventHandler(this.cmbGraphFontSize_SelectedIndexChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnLock);
            this.panel1.Controls.Add(this.lblShowRecordTime);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnColor);
            this.panel1.Controls.Add(this.btnLineSize);
            this.panel1.Controls.Add(this.btn_Record);
            this.panel1.Controls.Add(this.btn_Capturing_MC);
            this.panel1.Controls.Add(this.cmbGraphFont);
            this.panel1.Controls.Add(this.lblRecordText);
            this.panel1.Controls.Add(this.lblRecord);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnLine);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Controls.Add(this.btnCapturing);
            this.panel1.Controls.Add(this.btnPencil);
            this.panel1.Controls.Add(this.btnClearAll);
            this.panel1.Controls.Add(this.btnRect);
            this.panel1.Controls.Add(this.btnRedo);
            this.panel1.Controls.Add(this.btnOval);
            this.panel1.Controls.Add(this.btnEraser);
            this.panel1.Controls.Add(this.btnText);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // lblShowRecordTime
            // 
            resources.ApplyResources(this.lblShowRecordTime, "lblShowRecordTime");
            this.lblShowRecordTime.Name = "lblShowRecordTime";
            this.toolTip1.SetToolTip(this.lblShowRecordTime, resources.GetString("lblShowRecordTime.ToolTip"));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // cmbGraphFont
            // 
            resources.ApplyResources(this.cmbGraphFont, "cmbGraphFont");
            this.cmbGraphFont.FormattingEnabled = true;
            this.cmbGraphFont.Name = "cmbGraphFont";
            this.toolTip1.SetToolTip(this.cmbGraphFont, resources.GetString("cmbGraphFont.ToolTip"));
            // 
            // lblRecordText
            // 
            resources.ApplyResources(this.lblRecordText, "lblRecordText");
            this.lblRecordText.Name = "lblRecordText";
            this.toolTip1.SetToolTip(this.lblRecordText, resources.GetString("lblRecordText.ToolTip"));
            // 
            // lblRecord
            // 
            resources.ApplyResources(this.lblRecord, "lblRecord");
            this.lblRecord.Name = "lblRecord";
            this.toolTip1.SetToolTip(this.lblRecord, resources.GetString("lblRecord.ToolTip"));
            // 
            // bottomForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.panel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bottomForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockBottomAutoHide;
            this.TabText = "";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.bottomForm_Load);
            this.cMenuLineSize.ResumeLayout(false);
            this.cMenuFontSize.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnPencil;
        private System.Windows.Forms.Button btnRect;
        private System.Windows.Forms.Button btnOval;
        private System.Windows.Forms.Button btnText;
        private System.Windows.Forms.Button btnEraser;
        private System.Windows.Forms.Button btnRedo;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnCapturing;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLine;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblRecordText;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Timer timVideoRecord;
        private System.Windows.Forms.ComboBox cmbGraphFont;
        private System.Windows.Forms.Button btn_Record;
        private System.Windows.Forms.Button btn_Capturing_MC;
        private System.Windows.Forms.Button btnLineSize;
        private System.Windows.Forms.ColorDialog clorGraph;
        private System.Windows.Forms.ContextMenuStrip cMenuLineSize;
        private System.Windows.Forms.ToolStripComboBox cmbLineSize;
        private System.Windows.Forms.ContextMenuStrip cMenuFontSize;
        private System.Windows.Forms.ToolStripComboBox cmbGraphFontSize;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblShowRecordTime;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnLock;
    }
}
