using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Manina.Windows.Forms;

namespace EduOcxImageScanner.ToolButton
{

    public class ListViewForm : ToolWindow
    {
        private ImageListView imageListView1;

        private System.ComponentModel.IContainer components;

        private Panel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;

        public ListViewForm()
        {
            InitializeComponent();

        }

        private void ListView_Load(object sender, EventArgs e)
        {
            LoadImage();
        }

        private void LoadImage()
        {
            imageListView1 = new Manina.Windows.Forms.ImageListView();
            panel1.Controls.Add(imageListView1);

            imageListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imageListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageListView1.HeaderFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageListView1.Name = "imageListView1";
            this.imageListView1.Size = new System.Drawing.Size(194, 711);
            this.imageListView1.TabIndex = 29;
            this.imageListView1.Text = "";
            this.imageListView1.ThumbnailSize = new System.Drawing.Size(150, 150);
            this.imageListView1.AutoSize = true;

            this.imageListView1.ItemDoubleClick += new Manina.Windows.Forms.ItemDoubleClickEventHandler(this.imageListView1_ItemDoubleClick);
            
            this.imageListView1.ContextMenuStrip = contextMenuStrip1;
            this.imageListView1.MouseClick += new MouseEventHandler(imageListView1_MouseClick);
            this.imageListView1.Items.Clear();
        }

        private void imageListView1_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            foreach (ImageListViewItem selectedItem in imageListView1.SelectedItems)
            {
                try
                {
                    System.Diagnostics.Process pc = new System.Diagnostics.Process();
                    // Mono cannot open a data file by itself, so on Unix xdg-open is handed the file.
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        pc.StartInfo.FileName = "xdg-open";
                        pc.StartInfo.Arguments = "\"" + selectedItem.FileName + "\"";
                    }
                    else
                    {
                        pc.StartInfo.FileName = selectedItem.FileName;
                    }
                    pc.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void imageListView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                contextMenuStrip1.Show(imageListView1, e.Location);
        }

        public void InsertImageToListView(string fileName)
        {
            try
            {
                imageListView1.Items.Insert(0, new ImageListViewItem(fileName));
            }
            catch
            {

            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (imageListView1.SelectedItems.Count == 0)
                return;
            
            foreach (ImageListViewItem item in new List<ImageListViewItem>(imageListView1.SelectedItems))
            {
                imageListView1.Items.Remove(item);
            }
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            imageListView1.Items.Clear();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (imageListView1.SelectedItems.Count == 0)
                return;
            
            if (MessageBox.Show(Properties.Resources.Delete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (ImageListViewItem item in new List<ImageListViewItem>(imageListView1.SelectedItems))
                {
                    imageListView1.Items.Remove(item);
                    try
                    {
                        System.IO.File.Delete(item.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }   
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.clearToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // clearToolStripMenuItem
            // 
            resources.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // ListViewForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.panel1);
            this.HideOnClose = true;
            this.Name = "ListViewForm";
            this.Load += new System.EventHandler(this.ListView_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
