// Stand-in for SharpGL's OpenGLCtrl (SharpGL is not served here): raises OpenGLDraw at FrameRate and paints what was drawn with GDI.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SharpGL
{
    public class OpenGLCtrl : Control
    {
        readonly Timer timer = new Timer();
        float frameRate = 20F;

        public OpenGLCtrl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            FrameRate = frameRate;
            timer.Tick += (s, e) => Invalidate();
        }

        public bool DrawRenderTime { get; set; }
        /// <summary>
        /// GDIEnabled is stored but never read in this stub. OnPaint always draws through GDI,
        /// whereas in SharpGL this setting decides whether GDI drawing is enabled.
        /// </summary>
        public bool GDIEnabled { get; set; }
        public OpenGL OpenGL { get; } = new OpenGL();
        public event PaintEventHandler OpenGLDraw;

        /// <summary>Frames per second at which OpenGLDraw is raised.</summary>
        public float FrameRate
        {
            get { return frameRate; }
            set { frameRate = value; timer.Interval = Math.Max(1, (int)(1000 / value)); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var watch = Stopwatch.StartNew();
            OpenGLDraw?.Invoke(this, e);
            OpenGL.Render(e.Graphics, ClientSize);
            if (DrawRenderTime)
                e.Graphics.DrawString("Draw Time: " + watch.Elapsed.TotalMilliseconds.ToString("0.0") + "ms", Font, Brushes.Yellow, 2, 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
