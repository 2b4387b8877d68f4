/*
 * A dockable window built on DockContent, with a fixed tool-window border and a 94x562 client
 * area, whose language switching is delegated to the shared Language helper.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using EduOcxImageScanner.Language;

namespace EduOcxImageScanner.ToolButton
{
	/// <summary>
	/// Summary description for toolwindow
	/// </summary>
    public class ToolWindow : DockContent, ILanguage
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            this.SuspendLayout();
            //
            // ToolWindow
            //
            this.ClientSize = new System.Drawing.Size(94, 562);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ToolWindow";
            this.ResumeLayout(false);

		}

        public ToolWindow()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Explicit interface implementation, reached only through an ILanguage reference, that
        /// passes this window and the culture name to the helper.
        /// </summary>
        void ILanguage.ChangeFormCultrue(string cultureName)
        {
            EduOcxImageScanner.Language.Language.ChangeFormCultrue(this, cultureName);
        }
	}
}
