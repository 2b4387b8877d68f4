namespace EduOcxImageScanner.ToolButton {
    partial class SubCamera {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubCamera));
            this.SubCameraSplitContainer = new System.Windows.Forms.SplitContainer();
            this.lblShowRecordTime = new System.Windows.Forms.Label();
            this.btn_Record = new System.Windows.Forms.Button();
            this.btnL90 = new System.Windows.Forms.Button();
            this.btnR90 = new System.Windows.Forms.Button();
            this.btnCaptureSubCamera = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDeviceList = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SubCameraSplitContainer.Panel2.SuspendLayout();
            this.SubCameraSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // SubCameraSplitContainer
            // 
            resources.ApplyResources(this.SubCameraSplitContainer, "SubCameraSplitContainer");
            this.SubCameraSplitContainer.Name = "SubCameraSplitContainer";
            // 
            // SubCameraSplitContainer.Panel1
            // 
            resources.ApplyResources(this.SubCameraSplitContainer.Panel1, "SubCameraSplitContainer.Panel1");
            this.toolTip1.SetToolTip(this.SubCameraSplitContainer.Panel1, resources.GetString("SubCameraSplitContainer.Panel1.ToolTip"));
            // 
            // SubCameraSplitContainer.Panel2
            // 
            resources.ApplyResources(this.SubCameraSplitContainer.Panel2, "SubCameraSplitContainer.Panel2");
            this.SubCameraSplitContainer.Panel2.Controls.Add(this.lblShowRecordTime);
            this.SubCameraSplitContainer.Panel2.Controls.Add(this.btn_Record);
            this.SubCameraSplitContainer.Panel2.Controls.Add(this.btnL90);
            this.SubCameraSplitContainer.Panel2.Controls.Add(this.btnR90);
            this.SubCameraSplitContainer.Panel2.Controls.Add(this.btnCaptureSubCamera);
            this.toolTip1.SetToolTip(this.SubCameraSplitContainer.Panel2, resources.GetString("SubCameraSplitContainer.Panel2.ToolTip"));
            this.toolTip1.SetToolTip(this.SubCameraSplitContainer, resources.GetString("SubCameraSplitContainer.ToolTip"));
            // 
            // lblShowRecordTime
            // 
            resources.ApplyResources(this.lblShowRecordTime, "lblShowRecordTime");
            this.lblShowRecordTime.Name = "lblShowRecordTime";
            this.toolTip1.SetToolTip(this.lblShowRecordTime, resources.GetString("lblShowRecordTime.ToolTip"));
            // 
            // btn_Record
            // 
            resources.ApplyResources(this.btn_Record, "btn_Record");
            this.btn_Record.Name = "btn_Record";
            this.toolTip1.SetToolTip(this.btn_Record, resources.GetString("btn_Record.ToolTip"));
            this.btn_Record.UseVisualStyleBackColor = false;
            this.btn_Record.Click += new System.EventHandler(this.btn_Record_Click);
            // 
            // btnL90
            // 
            resources.ApplyResources(this.btnL90, "btnL90");
            this.btnL90.Name = "btnL90";
            this.toolTip1.SetToolTip(this.btnL90, resources.GetString("btnL90.ToolTip"));
            this.btnL90.UseVisualStyleBackColor = true;
            this.btnL90.Click += new System.EventHandler(this.btnL90_Click);
            // 
            // btnR90
            // 
            resources.ApplyResources(this.btnR90, "btnR90");
            this.btnR90.Name = "btnR90";
            this.toolTip1.SetToolTip(this.btnR90, resources.GetString("btnR90.ToolTip"));
            this.btnR90.UseVisualStyleBackColor = true;
            this.btnR90.Click += new System.EventHandler(this.btnR90_Click);
            // 
            // btnCaptureSubCamera
            // 
            resources.ApplyResources(this.btnCaptureSubCamera, "btnCaptureSubCamera");
            this.btnCaptureSubCamera.Name = "btnCaptureSubCamera";
            this.toolTip1.SetToolTip(this.btnCaptureSubCamera, resources.GetString("btnCaptureSubCamera.ToolTip"));
            this.btnCaptureSubCamera.UseVisualStyleBackColor = true;
            this.btnCaptureSubCamera.Click += new System.EventHandler(this.btnCaptureSubCamera_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // cbDeviceList
            // 
            resources.ApplyResources(this.cbDeviceList, "cbDeviceList");
            this.cbDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeviceList.FormattingEnabled = true;
            this.cbDeviceList.Name = "cbDeviceList";
            this.cbDeviceList.TabStop = false;
            this.toolTip1.SetToolTip(this.cbDeviceList, resources.GetString("cbDeviceList.ToolTip"));
            // 
            // SubCamera
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SubCameraSplitContainer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbDeviceList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubCamera";
            this.ShowInTaskbar = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubCamera_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SubCamera_FormClosed);
            this.Load += new System.EventHandler(this.SubCamera_Load);
            this.SubCameraSplitContainer.Panel2.ResumeLayout(false);
            this.SubCameraSplitContainer.Panel2.PerformLayout();
            this.SubCameraSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbDeviceList;
        private System.Windows.Forms.SplitContainer SubCameraSplitContainer;
        private System.Windows.Forms.Button btnCaptureSubCamera;
        private System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.Button btnL90;
        internal System.Windows.Forms.Button btnR90;
        private System.Windows.Forms.Button btn_Record;
        private System.Windows.Forms.Label lblShowRecordTime;
    }
}
