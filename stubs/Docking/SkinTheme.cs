// Stand-in for a DockPanelSuite theme package (none is served for DockPanelSuite 3.1.1): plain GDI panes coloured by the Designer's DockPanelSkin.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class SkinTheme : ThemeBase
    {
        public SkinTheme(DockPanelSkin skin)
        {
            Skin = skin;
            var f = new PlainFactories();
            Extender.DockPaneStripFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockIndicatorFactory = f;
        }

        internal static void Fill(Graphics g, Rectangle r, Color a, Color b, LinearGradientMode mode)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var brush = new LinearGradientBrush(r, a, b, mode)) g.FillRectangle(brush, r);
        }
    }

    class PlainFactories : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
        DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
        DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IPaneIndicatorFactory,
        DockPanelExtender.IPanelIndicatorFactory, DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockIndicatorFactory
    {
        public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new PlainStrip(pane);
        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new PlainCaption(pane);
        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new PlainAutoHideStrip(panel);
        public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) => new PlainDockWindow(dockPanel, dockState);
        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
        public SplitterBase CreateSplitterControl(ISplitterHost host) => new PlainWindowSplitter(host);
        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) => new DockPanel.AutoHideWindowControl(panel);
        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) => new PlainPaneIndicator();
        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) => new PlainPanelIndicator(style);
        public DockOutlineBase CreateDockOutline() => new PlainOutline();
        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) => new DockPanel.DockDragHandler.DockIndicator(handler);
    }

    class PlainDockWindow : DockWindow
    {
        public PlainDockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
    }

    class PlainWindowSplitter : SplitterBase
    {
        readonly ISplitterHost host;
        public PlainWindowSplitter(ISplitterHost host) { this.host = host; }
        protected override int SplitterSize => host.DockPanel.Theme.Measures.SplitterSize;
        protected override void StartDrag() => host.DockPanel.BeginDrag(host, host.DragControl.RectangleToScreen(Bounds));
    }

    /// <summary>Pane title with a close mark; a mouse-down on the title starts the library's drag.</summary>
    class PlainCaption : DockPaneCaptionBase
    {
        public PlainCaption(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Font = SystemFonts.MenuFont;
        }

        protected override int MeasureHeight() => Font.Height + 6;
        Rectangle CloseRect => new Rectangle(ClientSize.Width - Height, 0, Height, Height);
        /// <summary>
        /// The close mark is the only button here, unlike the library's captions, which also carry
        /// auto-hide and options buttons.
        /// </summary>
        bool CanClose => DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButton && DockPane.ActiveContent.DockHandler.CloseButtonVisible;

        protected override void OnPaint(PaintEventArgs e)
        {
            var skin = DockPane.DockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient;
            var g = DockPane.IsActivated ? skin.ActiveCaptionGradient : skin.InactiveCaptionGradient;
            SkinTheme.Fill(e.Graphics, ClientRectangle, g.StartColor, g.EndColor, g.LinearGradientMode);
            var text = new Rectangle(4, 0, ClientSize.Width - Height - 4, Height);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, text, g.TextColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (CanClose)
                TextRenderer.DrawText(e.Graphics, "×", Font, CloseRect, g.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CanClose && CloseRect.Contains(e.Location))
                DockPane.CloseActiveContent();
            else
                base.OnMouseDown(e);
        }

        protected override void OnRefreshChanges() => Invalidate();
    }

    /// <summary>One tab per content: always for documents, for tool windows only when they hold more than one.</summary>
    class PlainStrip : DockPaneStripBase
    {
        public PlainStrip(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Font = SystemFonts.MenuFont;
        }

        bool IsDocument => Appearance == DockPane.AppearanceStyle.Document;
        protected override int MeasureHeight() => IsDocument || Tabs.Count > 1 ? Font.Height + 8 : 0;
        /// <summary>
        /// This is empty in the stub, unlike the library's strips, which scroll the document tabs
        /// so the active one is in view; here, tabs past the strip's width stay off-screen.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content) { }

        protected override int HitTest(Point point)
        {
            for (int i = 0; i < Tabs.Count; i++)
                if (GetTabBounds(Tabs[i]).Contains(point)) return i;
            return -1;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            int x = 0;
            for (int i = 0; i < Tabs.Count; i++)
            {
                int w = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 16;
                if (Tabs[i] == tab) return new Rectangle(x, 0, w, Height);
                x += w;
            }
            return Rectangle.Empty;
        }

        public override GraphicsPath GetOutline(int index)
        {
            var path = new GraphicsPath();
            path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
            path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
            return path;
        }

        /// <summary>
        /// Unlike the library's document strip, tabs here get no close button and there is no
        /// window-list button.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var s = DockPane.DockPanel.Theme.Skin.DockPaneStripSkin;
            DockPanelGradient strip = IsDocument ? s.DocumentGradient.DockStripGradient : s.ToolWindowGradient.DockStripGradient;
            SkinTheme.Fill(e.Graphics, ClientRectangle, strip.StartColor, strip.EndColor, strip.LinearGradientMode);
            for (int i = 0; i < Tabs.Count; i++)
            {
                bool active = Tabs[i].Content == DockPane.ActiveContent;
                TabGradient g = IsDocument ? (active ? s.DocumentGradient.ActiveTabGradient : s.DocumentGradient.InactiveTabGradient)
                                           : (active ? s.ToolWindowGradient.ActiveTabGradient : s.ToolWindowGradient.InactiveTabGradient);
                var r = GetTabBounds(Tabs[i]);
                SkinTheme.Fill(e.Graphics, r, g.StartColor, g.EndColor, g.LinearGradientMode);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, r, g.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnRefreshChanges() => Invalidate();
    }

    /// <summary>The captions have no auto-hide pin, so no content is ever auto-hidden: the strip takes no room
    /// (the panel sizes it over its whole area, and Mono does not clip a child control to its Region).</summary>
    class PlainAutoHideStrip : AutoHideStripBase
    {
        public PlainAutoHideStrip(DockPanel panel) : base(panel) { }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) => base.SetBoundsCore(x, y, 0, 0, specified);
        protected override int MeasureHeight() => 0;
        protected override IDockContent HitTest(Point point) => null;
        protected override Rectangle GetTabBounds(Tab tab) => Rectangle.Empty;
    }

    /// <summary>A square marking one edge of the panel while a pane is dragged.</summary>
    class PlainPanelIndicator : Control, DockPanel.IPanelIndicator
    {
        readonly DockStyle style;
        DockStyle status;
        public PlainPanelIndicator(DockStyle style) { this.style = style; Size = new Size(24, 24); }
        public DockStyle Status { get { return status; } set { status = value; Invalidate(); } }
        public DockStyle HitTest(Point pt) => Visible && ClientRectangle.Contains(PointToClient(pt)) ? style : DockStyle.None;

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(status == style ? SystemColors.Highlight : SystemColors.ControlLight);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>The cross over a pane while dragging: left, right, top, bottom and centre (as a tab).</summary>
    class PlainPaneIndicator : Control, DockPanel.IPaneIndicator
    {
        const int C = 24;
        DockStyle status;
        public PlainPaneIndicator() { Size = new Size(3 * C, 3 * C); }
        public DockStyle Status { get { return status; } set { status = value; Invalidate(); } }

        public GraphicsPath DisplayingGraphicsPath
        {
            get
            {
                var path = new GraphicsPath(FillMode.Winding);
                path.AddRectangle(new Rectangle(0, C, 3 * C, C));
                path.AddRectangle(new Rectangle(C, 0, C, 3 * C));
                return path;
            }
        }

        static readonly DockStyle[,] Cells = {
            { DockStyle.None, DockStyle.Top, DockStyle.None },
            { DockStyle.Left, DockStyle.Fill, DockStyle.Right },
            { DockStyle.None, DockStyle.Bottom, DockStyle.None } };

        public DockStyle HitTest(Point pt)
        {
            if (!Visible) return DockStyle.None;
            pt = PointToClient(pt);
            return ClientRectangle.Contains(pt) ? Cells[pt.Y / C, pt.X / C] : DockStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int row = 0; row < 3; row++)
                for (int col = 0; col < 3; col++)
                {
                    if (Cells[row, col] == DockStyle.None) continue;
                    var r = new Rectangle(col * C, row * C, C - 1, C - 1);
                    e.Graphics.FillRectangle(Cells[row, col] == status ? SystemBrushes.Highlight : SystemBrushes.ControlLight, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
                }
        }
    }

    /// <summary>A half-transparent box where the dragged pane would land.</summary>
    class PlainOutline : DockOutlineBase
    {
        class OutlineForm : Form
        {
            public OutlineForm()
            {
                FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual;
                BackColor = SystemColors.ActiveCaption; Opacity = 0.5; TopMost = true;
            }
            protected override bool ShowWithoutActivation => true;
        }

        readonly OutlineForm form = new OutlineForm();

        protected override void OnShow()
        {
            Rectangle r;
            if (DockTo is DockPane pane)
                r = Part(pane.RectangleToScreen(pane.DisplayingRectangle), Dock, 0.5);
            else if (DockTo is DockPanel panel)
                r = Part(panel.RectangleToScreen(panel.DockArea), Dock, Dock == DockStyle.Left || Dock == DockStyle.Right ? panel.DockLeftPortion : panel.DockTopPortion);
            else
                r = FloatWindowBounds;
            if (r.Width <= 0 || r.Height <= 0) { form.Hide(); return; }
            form.Bounds = r;
            form.Show();
        }

        static Rectangle Part(Rectangle r, DockStyle dock, double portion)
        {
            int w = (int)(portion > 1 ? portion : r.Width * portion), h = (int)(portion > 1 ? portion : r.Height * portion);
            switch (dock)
            {
                case DockStyle.Left: return new Rectangle(r.X, r.Y, w, r.Height);
                case DockStyle.Right: return new Rectangle(r.Right - w, r.Y, w, r.Height);
                case DockStyle.Top: return new Rectangle(r.X, r.Y, r.Width, h);
                case DockStyle.Bottom: return new Rectangle(r.X, r.Bottom - h, r.Width, h);
                default: return r;
            }
        }

        protected override void OnClose() => form.Hide();
    }
}
