// Stand-in for the VS2005 theme of DockPanelSuite's theme packages, which no registry here serves.
// DockPanelSuite 3 shows no content until DockPanel.Theme is set; this theme takes the library's
// own default factories and hides the auto-hide strip, which under Mono lies over every pane.

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// The library's default parts, with the auto-hide strip created hidden.
    /// </summary>
    public class VS2005Theme : ThemeBase
    {
        public VS2005Theme()
        {
            DockPanelExtender defaults = new DockPanel().Theme.Extender;
            Extender.DockPaneFactory = defaults.DockPaneFactory;
            Extender.DockPaneSplitterControlFactory = defaults.DockPaneSplitterControlFactory;
            Extender.WindowSplitterControlFactory = defaults.WindowSplitterControlFactory;
            Extender.FloatWindowFactory = defaults.FloatWindowFactory;
            Extender.DockWindowFactory = defaults.DockWindowFactory;
            Extender.DockPaneCaptionFactory = defaults.DockPaneCaptionFactory;
            Extender.DockPaneStripFactory = defaults.DockPaneStripFactory;
            Extender.AutoHideWindowFactory = defaults.AutoHideWindowFactory;
            Extender.PaneIndicatorFactory = defaults.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = defaults.PanelIndicatorFactory;
            Extender.DockOutlineFactory = defaults.DockOutlineFactory;
            Extender.DockIndicatorFactory = defaults.DockIndicatorFactory;
            Extender.AutoHideStripFactory = new HiddenAutoHideStripFactory(defaults.AutoHideStripFactory);
        }

        private class HiddenAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
        {
            private readonly DockPanelExtender.IAutoHideStripFactory inner;

            public HiddenAutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory inner)
            {
                this.inner = inner;
            }

            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                AutoHideStripBase strip = inner.CreateAutoHideStrip(panel);
                strip.Visible = false;
                return strip;
            }
        }
    }
}
