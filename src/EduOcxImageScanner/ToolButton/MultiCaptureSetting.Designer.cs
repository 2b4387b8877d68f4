namespace EduOcxImageScanner.ToolButton
{
    partial class MultiCaptureSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiCaptureSetting));
            this.label1 = new System.Windows.Forms.Label();
            this.cbTotalImages = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbImterval = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tme_MC = new System.Windows.Forms.Timer(this.components);
            this.lbl_TotalImages = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbTotalImages
            // 
            resources.ApplyResources(this.cbTotalImages, "cbTotalImages");
            this.cbTotalImages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTotalImages.FormattingEnabled = true;
            this.cbTotalImages.Items.AddRange(new object[] {
            resources.GetString("cbTotalImages.Items"),
            resources.GetString("cbTotalImages.Items1"),
            resources.GetString("cbTotalImages.Items2"),
            resources.GetString("cbTotalImages.Items3"),
            resources.GetString("cbTotalImages.Items4"),
            resources.GetString("cbTotalImages.Items5")});
            this.cbTotalImages.Name = "cbTotalImages";
            this.cbTotalImages.SelectedIndexChanged += new System.EventHandler(this.cbTotalImages_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbImterval
            // 
            resources.ApplyResources(this.cbImterval, "cbImterval");
            this.cbImterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImterval.FormattingEnabled = true;
            this.cbImterval.Items.AddRange(new object[] {
            resources.GetString("cbImterval.Items"),
            resources.GetString("cbImterval.Items1"),
            resources.GetString("cbImterval.Items2"),
            resources.GetString("cbImterval.Items3")});
            this.cbImterval.Name = "cbImterval";
            this.cbImterval.SelectedIndexChanged += new System.EventHandler(this.cbImterval_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tme_MC
            // 
            this.tme_MC.Tick += new System.EventHandler(this.tme_MC_Tick);
            // 
            // lbl_TotalImages
            // 
            resources.ApplyResources(this.lbl_TotalImages, "lbl_TotalImages");
            this.lbl_TotalImages.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_TotalImages.Name = "lbl_TotalImages";
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnPause
            // 
            resources.ApplyResources(this.btnPause, "btnPause");
            this.btnPause.Name = "btnPause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MultiCaptureSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lbl_TotalImages);
            this.Controls.Add(this.cbImterval);
            this.Controls.Add(this.cbTotalImages);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiCaptureSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiCaptureSetting_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MultiCaptureSetting_FormClosed);
            this.Load += new System.EventHandler(this.MultiCaptureSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTotalImages;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbImterval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer tme_MC;
        private System.Windows.Forms.Label lbl_TotalImages;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Button btnStart;
    }
}
