// Stand-in for a DockPanelSuite theme package (the ThemeVS* packages are not served): a theme
// built from the docking panel's own default parts, so that DockContent.Show works.
using WeifenLuo.WinFormsUI.Docking;

namespace DockThemes
{
	public class PlainTheme : ThemeBase
	{
		public PlainTheme()
		{
			ThemeBase d = new DockPanel().Theme;
			Skin = d.Skin;
			ColorPalette = d.ColorPalette;
			ImageService = d.ImageService;
			PaintingService = d.PaintingService;
			DockPanelExtender x = d.Extender;
			Extender.DockPaneFactory = x.DockPaneFactory;
			Extender.DockPaneSplitterControlFactory = x.DockPaneSplitterControlFactory;
			Extender.WindowSplitterControlFactory = x.WindowSplitterControlFactory;
			Extender.FloatWindowFactory = x.FloatWindowFactory;
			Extender.DockWindowFactory = x.DockWindowFactory;
			Extender.DockPaneCaptionFactory = x.DockPaneCaptionFactory;
			Extender.DockPaneStripFactory = x.DockPaneStripFactory;
			Extender.AutoHideStripFactory = x.AutoHideStripFactory;
			Extender.AutoHideWindowFactory = x.AutoHideWindowFactory;
			Extender.PaneIndicatorFactory = x.PaneIndicatorFactory;
			Extender.PanelIndicatorFactory = x.PanelIndicatorFactory;
			Extender.DockOutlineFactory = x.DockOutlineFactory;
			Extender.DockIndicatorFactory = x.DockIndicatorFactory;
		}
	}
}
