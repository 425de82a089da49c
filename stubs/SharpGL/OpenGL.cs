// Stand-in for SharpGL's OpenGL: the calls the 3D view makes, with quads transformed by the model-view matrix, projected at 45° and painted far-to-near with GDI.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SharpGL
{
    public class OpenGL
    {
        public const uint GL_QUADS = 0x0007;
        public const uint GL_COLOR_BUFFER_BIT = 0x4000;
        public const uint GL_DEPTH_BUFFER_BIT = 0x0100;

        class Quad { public PointF3[] P = new PointF3[4]; public System.Drawing.Color Color; }
        struct PointF3 { public double X, Y, Z; }

        double[] matrix = Identity();
        readonly List<Quad> quads = new List<Quad>();
        Quad current;
        int count;
        uint mode;
        System.Drawing.Color color = System.Drawing.Color.White;

        static double[] Identity() => new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };

        public void Clear(uint mask)
        {
            // Only the color bit does anything here: it drops the recorded quads. The depth bit is
            // ignored because this stub has no depth buffer, whereas real glClear clears each
            // buffer named in the mask.
            if ((mask & GL_COLOR_BUFFER_BIT) != 0) quads.Clear();
        }

        public void LoadIdentity() => matrix = Identity();

        public void Translate(float x, float y, float z) => Multiply(new double[] { 1, 0, 0, x, 0, 1, 0, y, 0, 0, 1, z, 0, 0, 0, 1 });

        /// <summary>Rotates by angle degrees about the axis (x, y, z), as glRotatef.</summary>
        public void Rotate(float angle, float x, float y, float z)
        {
            double len = Math.Sqrt(x * x + y * y + z * z);
            if (len == 0) return;
            double a = angle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a), t = 1 - c;
            double ux = x / len, uy = y / len, uz = z / len;
            Multiply(new double[] {
                t * ux * ux + c,      t * ux * uy - s * uz, t * ux * uz + s * uy, 0,
                t * ux * uy + s * uz, t * uy * uy + c,      t * uy * uz - s * ux, 0,
                t * ux * uz - s * uy, t * uy * uz + s * ux, t * uz * uz + c,      0,
                0, 0, 0, 1 });
        }

        void Multiply(double[] r)
        {
            var m = new double[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        m[i * 4 + j] += matrix[i * 4 + k] * r[k * 4 + j];
            matrix = m;
        }

        public void Begin(uint mode) { this.mode = mode; count = 0; }

        public void Color(float r, float g, float b) =>
            color = System.Drawing.Color.FromArgb(Clamp(r), Clamp(g), Clamp(b));

        static int Clamp(float v) => (int)(Math.Max(0, Math.Min(1, v)) * 255);

        public void Vertex(float x, float y, float z)
        {
            // Vertices are kept only between Begin(GL_QUADS) and End, so lines, triangles and
            // other primitives draw nothing in this stub, unlike real OpenGL.
            if (mode != GL_QUADS) return;
            if (count == 0) current = new Quad { Color = color };
            current.P[count++] = new PointF3 {
                X = matrix[0] * x + matrix[1] * y + matrix[2] * z + matrix[3],
                Y = matrix[4] * x + matrix[5] * y + matrix[6] * z + matrix[7],
                Z = matrix[8] * x + matrix[9] * y + matrix[10] * z + matrix[11] };
            if (count == 4) { quads.Add(current); count = 0; }
        }

        public void End() { count = 0; }

        internal void Render(Graphics g, Size size)
        {
            g.Clear(System.Drawing.Color.Black);
            if (size.Width <= 0 || size.Height <= 0) return;
            double f = 1 / Math.Tan(Math.PI / 8), aspect = (double)size.Width / size.Height;
            var sorted = new List<Quad>(quads);
            // Quads are painted far-to-near by the sum of their four Z values instead of being
            // depth-tested per pixel as in OpenGL. A quad with any corner nearer than Z = -0.1 is
            // skipped whole rather than clipped.
            sorted.Sort((a, b) => Depth(a).CompareTo(Depth(b)));
            foreach (var q in sorted)
            {
                var pts = new PointF[4];
                bool visible = true;
                for (int i = 0; i < 4; i++)
                {
                    if (q.P[i].Z >= -0.1) { visible = false; break; }
                    double nx = f / aspect * q.P[i].X / -q.P[i].Z, ny = f * q.P[i].Y / -q.P[i].Z;
                    pts[i] = new PointF((float)((nx + 1) / 2 * size.Width), (float)((1 - ny) / 2 * size.Height));
                }
                if (!visible) continue;
                using (var brush = new SolidBrush(q.Color)) g.FillPolygon(brush, pts);
            }
        }

        static double Depth(Quad q) => q.P[0].Z + q.P[1].Z + q.P[2].Z + q.P[3].Z;
    }
}
