// 替身: 代替 WeifenLuo.WinFormsUI.Docking 包里没有的 VS2015LightTheme 主题(只画文档标签条,点击切换,右键出标签菜单)。
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2015LightTheme : ThemeBase
    {
        public VS2015LightTheme()
        {
            Factory f = new Factory();
            Extender.DockPaneStripFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
        }

        // 标签条不开始拖动、双击不浮动,所以拖放停靠用的指示器和轮廓不会被要求(返回 null)。
        private class Factory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new Strip(pane);
            }

            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
            {
                return new Caption(pane);
            }

            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                return new AutoHideStrip(panel);
            }

            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
            {
                return new DockPanel.AutoHideWindowControl(panel);
            }

            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
            {
                return new Window(dockPanel, dockState);
            }

            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
            {
                return new DockPane.SplitterControlBase(pane);
            }

            public SplitterBase CreateSplitterControl(ISplitterHost host)
            {
                return new SplitterBase();
            }

            public DockOutlineBase CreateDockOutline()
            {
                return null;
            }

            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler)
            {
                return null;
            }

            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
            {
                return null;
            }

            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
            {
                return null;
            }
        }

        private class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState)
            {
            }
        }

        private class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane)
            {
            }

            /// <summary>
            /// Pane captions get zero height, so docked tool windows show no title bar or caption
            /// buttons, unlike in the real theme.
            /// </summary>
            protected override int MeasureHeight()
            {
                return 0;
            }
        }

        private class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel)
            {
            }

            /// <summary>
            /// The auto-hide strip takes no space and hit-tests nothing, so auto-hidden content
            /// cannot be reached through it.
            /// </summary>
            protected override int MeasureHeight()
            {
                return 0;
            }

            protected override IDockContent HitTest(Point point)
            {
                return null;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return Rectangle.Empty;
            }
        }

        // 文档标签条: 每个标签写 TabText,活动标签蓝底白字;点击切换与右键菜单由基类按 HitTest 处理。
        private class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
                BackColor = Color.FromArgb(238, 238, 242);
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 8;
            }

            protected override void EnsureTabVisible(IDockContent content)
            {
                Invalidate();
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            private void LayoutTabs(Graphics g)
            {
                int x = 0;
                // The real theme gives tabs a close button and an overflow list. Here tabs only
                // shrink: each is at most Width divided by the tab count, but never under 30
                // pixels. For example, a 600-pixel strip with 4 tabs caps every tab at 150, so
                // with many documents open the tabs run past the right edge.
                int max = Tabs.Count == 0 ? Width : Width / Tabs.Count;
                foreach (Tab tab in Tabs)
                {
                    int w = TextRenderer.MeasureText(g, tab.Content.DockHandler.TabText, Font).Width + 16;
                    w = System.Math.Min(w, System.Math.Max(max, 30));
                    tab.Rectangle = new Rectangle(x, 0, w, Height);
                    x += w;
                }
            }

            protected override int HitTest(Point point)
            {
                using (Graphics g = CreateGraphics())
                {
                    LayoutTabs(g);
                }
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (Tabs[i].Rectangle.Value.Contains(point))
                    {
                        return i;
                    }
                }
                return -1;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return tab.Rectangle.Value;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(Tabs[index].Rectangle.Value));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(BackColor);
                LayoutTabs(e.Graphics);
                Color active = Color.FromArgb(0, 122, 204);
                foreach (Tab tab in Tabs)
                {
                    Rectangle r = tab.Rectangle.Value;
                    bool on = DockPane.ActiveContent == tab.Content;
                    if (on)
                    {
                        using (SolidBrush b = new SolidBrush(active))
                        {
                            e.Graphics.FillRectangle(b, r);
                        }
                    }
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, r, on ? Color.White : Color.Black,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                }
                using (Pen p = new Pen(active, 2))
                {
                    e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
                }
            }

            // 不开始拖动停靠(这里没有拖放指示器)。
            protected override void OnMouseMove(MouseEventArgs e)
            {
            }

            // 双击标签当作单击,不转成浮动窗口。
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x203)
                {
                    m.Msg = 0x201;
                }
                base.WndProc(ref m);
            }
        }
    }
}
