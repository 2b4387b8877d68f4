namespace EduOcxImageScanner.ToolButton
{
    partial class rightToolSetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rightToolSetForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.resolutionComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_SavingBox = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.colorModeCombobox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_UseDateAsPerfix = new System.Windows.Forms.CheckBox();
            this.txtSavingIncrease = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSavingPerfix = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkMerge = new System.Windows.Forms.CheckBox();
            this.chkCorrection = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAutoBlack = new System.Windows.Forms.CheckBox();
            this.cbDeviceList = new System.Windows.Forms.ComboBox();
            this.cbFileQuailty = new System.Windows.Forms.ComboBox();
            this.cbFileType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlLeft.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.BackColor = System.Drawing.Color.White;
            this.pnlLeft.Controls.Add(this.groupBox4);
            this.pnlLeft.Controls.Add(this.groupBox7);
            this.pnlLeft.Controls.Add(this.groupBox2);
            this.pnlLeft.Controls.Add(this.groupBox6);
            this.pnlLeft.Controls.Add(this.groupBox3);
            this.pnlLeft.Controls.Add(this.groupBox1);
            this.pnlLeft.Name = "pnlLeft";
            this.toolTip1.SetToolTip(this.pnlLeft, resources.GetString("pnlLeft.ToolTip"));
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.cmbLanguage);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbLanguage.Items"),
            resources.GetString("cmbLanguage.Items1"),
            resources.GetString("cmbLanguage.Items2"),
            resources.GetString("cmbLanguage.Items3"),
            resources.GetString("cmbLanguage.Items4"),
            resources.GetString("cmbLanguage.Items5"),
            resources.GetString("cmbLanguage.Items6"),
            resources.GetString("cmbLanguage.Items7")});
            this.cmbLanguage.Name = "cmbLanguage";
            this.toolTip1.SetToolTip(this.cmbLanguage, resources.GetString("cmbLanguage.ToolTip"));
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.resolutionComboBox);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // resolutionComboBox
            // 
            resources.ApplyResources(this.resolutionComboBox, "resolutionComboBox");
            this.resolutionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resolutionComboBox.FormattingEnabled = true;
            this.resolutionComboBox.Name = "resolutionComboBox";
            this.toolTip1.SetToolTip(this.resolutionComboBox, resources.GetString("resolutionComboBox.ToolTip"));
            this.resolutionComboBox.SelectedIndexChanged += new System.EventHandler(this.resolutionComboBox_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rb_SavingBox);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // rb_SavingBox
            // 
            resources.ApplyResources(this.rb_SavingBox, "rb_SavingBox");
            this.rb_SavingBox.Name = "rb_SavingBox";
            this.toolTip1.SetToolTip(this.rb_SavingBox, resources.GetString("rb_SavingBox.ToolTip"));
            this.rb_SavingBox.UseVisualStyleBackColor = true;
            this.rb_SavingBox.Click += new System.EventHandler(this.rb_SavingBox_Click);
            this.rb_SavingBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rb_SavingBox_MouseDown);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.colorModeCombobox);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // colorModeCombobox
            // 
            resources.ApplyResources(this.colorModeCombobox, "colorModeCombobox");
            this.colorModeCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorModeCombobox.FormattingEnabled = true;
            this.colorModeCombobox.Items.AddRange(new object[] {
            resources.GetString("colorModeCombobox.Items"),
            resources.GetString("colorModeCombobox.Items1"),
            resources.GetString("colorModeCombobox.Items2")});
            this.colorModeCombobox.Name = "colorModeCombobox";
            this.toolTip1.SetToolTip(this.colorModeCombobox, resources.GetString("colorModeCombobox.ToolTip"));
            this.colorModeCombobox.SelectedIndexChanged += new System.EventHandler(this.colorModeCombobox_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.cb_UseDateAsPerfix);
            this.groupBox3.Controls.Add(this.txtSavingIncrease);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtSavingPerfix);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // cb_UseDateAsPerfix
            // 
            resources.ApplyResources(this.cb_UseDateAsPerfix, "cb_UseDateAsPerfix");
            this.cb_UseDateAsPerfix.Checked = true;
            this.cb_UseDateAsPerfix.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_UseDateAsPerfix.Name = "cb_UseDateAsPerfix";
            this.toolTip1.SetToolTip(this.cb_UseDateAsPerfix, resources.GetString("cb_UseDateAsPerfix.ToolTip"));
            this.cb_UseDateAsPerfix.UseVisualStyleBackColor = true;
            // 
            // txtSavingIncrease
            // 
            resources.ApplyResources(this.txtSavingIncrease, "txtSavingIncrease");
            this.txtSavingIncrease.Name = "txtSavingIncrease";
            this.toolTip1.SetToolTip(this.txtSavingIncrease, resources.GetString("txtSavingIncrease.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // txtSavingPerfix
            // 
            resources.ApplyResources(this.txtSavingPerfix, "txtSavingPerfix");
            this.txtSavingPerfix.Name = "txtSavingPerfix";
            this.toolTip1.SetToolTip(this.txtSavingPerfix, resources.GetString("txtSavingPerfix.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkMerge);
            this.groupBox1.Controls.Add(this.chkCorrection);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkAutoBlack);
            this.groupBox1.Controls.Add(this.cbDeviceList);
            this.groupBox1.Controls.Add(this.cbFileQuailty);
            this.groupBox1.Controls.Add(this.cbFileType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // chkMerge
            // 
            resources.ApplyResources(this.chkMerge, "chkMerge");
            this.chkMerge.Name = "chkMerge";
            this.chkMerge.Tag = "";
            this.toolTip1.SetToolTip(this.chkMerge, resources.GetString("chkMerge.ToolTip"));
            this.chkMerge.UseVisualStyleBackColor = true;
            // 
            // chkCorrection
            // 
            resources.ApplyResources(this.chkCorrection, "chkCorrection");
            this.chkCorrection.Name = "chkCorrection";
            this.toolTip1.SetToolTip(this.chkCorrection, resources.GetString("chkCorrection.ToolTip"));
            this.chkCorrection.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // chkAutoBlack
            // 
            resources.ApplyResources(this.chkAutoBlack, "chkAutoBlack");
            this.chkAutoBlack.Name = "chkAutoBlack";
            this.toolTip1.SetToolTip(this.chkAutoBlack, resources.GetString("chkAutoBlack.ToolTip"));
            this.chkAutoBlack.UseVisualStyleBackColor = true;
            // 
            // cbDeviceList
            // 
            resources.ApplyResources(this.cbDeviceList, "cbDeviceList");
            this.cbDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeviceList.FormattingEnabled = true;
            this.cbDeviceList.Name = "cbDeviceList";
            this.cbDeviceList.TabStop = false;
            this.toolTip1.SetToolTip(this.cbDeviceList, resources.GetString("cbDeviceList.ToolTip"));
            this.cbDeviceList.SelectedIndexChanged += new System.EventHandler(this.cbDeviceList_SelectedIndexChanged);
            // 
            // cbFileQuailty
            // 
            resources.ApplyResources(this.cbFileQuailty, "cbFileQuailty");
            this.cbFileQuailty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFileQuailty.FormattingEnabled = true;
            this.cbFileQuailty.Items.AddRange(new object[] {
            resources.GetString("cbFileQuailty.Items"),
            resources.GetString("cbFileQuailty.Items1"),
            resources.GetString("cbFileQuailty.Items2"),
            resources.GetString("cbFileQuailty.Items3"),
            resources.GetString("cbFileQuailty.Items4"),
            resources.GetString("cbFileQuailty.Items5"),
            resources.GetString("cbFileQuailty.Items6"),
            resources.GetString("cbFileQuailty.Items7"),
            resources.GetString("cbFileQuailty.Items8"),
            resources.GetString("cbFileQuailty.Items9"),
            resources.GetString("cbFileQuailty.Items10"),
            resources.GetString("cbFileQuailty.Items11"),
            resources.GetString("cbFileQuailty.Items12"),
            resources.GetString("cbFileQuailty.Items13"),
            resources.GetString("cbFileQuailty.Items14"),
            resources.GetString("cbFileQuailty.Items15"),
            resources.GetString("cbFileQuailty.Items16"),
            resources.GetString("cbFileQuailty.Items17"),
            resources.GetString("cbFileQuailty.Items18")});
            this.cbFileQuailty.Name = "cbFileQuailty";
            this.cbFileQuailty.TabStop = false;
            this.toolTip1.SetToolTip(this.cbFileQuailty, resources.GetString("cbFileQuailty.ToolTip"));
            // 
            // cbFileType
            // 
            resources.ApplyResources(this.cbFileType, "cbFileType");
            this.cbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFileType.FormattingEnabled = true;
            this.cbFileType.Items.AddRange(new object[] {
            resources.GetString("cbFileType.Items"),
            resources.GetString("cbFileType.Items1"),
            resources.GetString("cbFileType.Items2"),
            resources.GetString("cbFileType.Items3")});
            this.cbFileType.Name = "cbFileType";
            this.cbFileType.TabStop = false;
            this.toolTip1.SetToolTip(this.cbFileType, resources.GetString("cbFileType.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // rightToolSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.pnlLeft);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight;
            this.Name = "rightToolSetForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.rightToolSetForm_Load);
            this.pnlLeft.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ComboBox cbDeviceList;
        internal System.Windows.Forms.CheckBox cb_UseDateAsPerfix;
        public System.Windows.Forms.TextBox txtSavingIncrease;
        public System.Windows.Forms.Panel pnlLeft;
        public System.Windows.Forms.TextBox txtSavingPerfix;
        public System.Windows.Forms.ComboBox cbFileQuailty;
        public System.Windows.Forms.ComboBox cbFileType;
        public System.Windows.Forms.ComboBox resolutionComboBox;
        public System.Windows.Forms.ComboBox colorModeCombobox;
        private System.Windows.Forms.RadioButton rb_SavingBox;
        internal System.Windows.Forms.CheckBox chkMerge;
        internal System.Windows.Forms.CheckBox chkCorrection;
        internal System.Windows.Forms.CheckBox chkAutoBlack;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbLanguage;
    }
}
