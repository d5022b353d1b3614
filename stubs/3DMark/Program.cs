// Stand-in for the 3DMark benchmark program: renders a fixed scene off-screen and prints its frames per second.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace Bench3DMark
{
    class Program
    {
        const int Width = 640, Height = 480, Frames = 300;

        // Prints "Frames: n", "Time: s" and "FPS: f" (invariant culture), one a line.
        static void Main()
        {
            Console.WriteLine("3DMark " + typeof(Program).Assembly.GetName().Version);
            // Frames are drawn with GDI+ into an off-screen bitmap, largely on the processor, so
            // the FPS printed reflects CPU drawing speed rather than a graphics card's 3D
            // rendering, which the real benchmark measures.
            using (Bitmap frame = new Bitmap(Width, Height))
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Stopwatch watch = Stopwatch.StartNew();
                for (int i = 0; i < Frames; i++)
                    Render(g, i);
                watch.Stop();
                double seconds = watch.Elapsed.TotalSeconds;
                Console.WriteLine("Frames: " + Frames);
                Console.WriteLine("Time: " + seconds.ToString("0.000", CultureInfo.InvariantCulture));
                Console.WriteLine("FPS: " + (Frames / seconds).ToString("0.00", CultureInfo.InvariantCulture));
            }
        }

        // The scene: a gradient sky, a ring of shaded spheres turning with the frame number and a
        // grid floor in perspective.
        static void Render(Graphics g, int frame)
        {
            using (LinearGradientBrush sky = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), Color.MidnightBlue, Color.SkyBlue, 90f))
                g.FillRectangle(sky, 0, 0, Width, Height);
            using (Pen grid = new Pen(Color.FromArgb(120, Color.White)))
                for (int x = -10; x <= 10; x++)
                {
                    g.DrawLine(grid, Width / 2 + x * 20, Height / 2, Width / 2 + x * 120, Height);
                    g.DrawLine(grid, 0, Height / 2 + x * x * 2 + 40, Width, Height / 2 + x * x * 2 + 40);
                }
            for (int i = 0; i < 24; i++)
            {
                double angle = (frame * 3 + i * 15) * Math.PI / 180;
                float r = 20 + 15 * (float)(1 + Math.Sin(angle));
                float cx = Width / 2 + (float)(Math.Cos(angle) * 220), cy = Height / 2 + (float)(Math.Sin(angle) * 90);
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(cx - r, cy - r, 2 * r, 2 * r);
                    using (PathGradientBrush shade = new PathGradientBrush(path))
                    {
                        shade.CenterPoint = new PointF(cx - r / 3, cy - r / 3);
                        shade.CenterColor = Color.White;
                        shade.SurroundColors = new[] { Color.FromArgb(255, (i * 40) % 256, 80, 200 - i * 8) };
                        g.FillPath(shade, path);
                    }
                }
            }
        }
    }
}
