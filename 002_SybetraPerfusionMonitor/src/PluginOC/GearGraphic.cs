/*
 * Draws a small gear icon spanning 17 by 10 units from a top-left point, using GDI+ paths built
 * from two hard-coded point lists. The outer list traces the teeth, and the inner list traces a
 * notch cut into the base. Draw fills a path joining both lists in gray, adds two gray segments
 * along the base line, and then outlines the inner and outer paths with the caller's pen. Each
 * call builds and disposes its own paths; the caller keeps ownership of the pen.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PluginOC
{
    public class GearGraphic
    {
        /// <summary>
        /// The fill is drawn first so the outlines sit on top of it. AddLines leaves the outline
        /// paths open, so the base is drawn by hand: gray segments from 0 to 5 and from 12 to 17
        /// along y + 10, on either side of the notch.
        /// </summary>
        public static void Draw(Graphics g, float x, float y, Pen penOutline)
        {
            GraphicsPath pathInner = GetPathInner(x, y);
            GraphicsPath pathOuter = GetPathOuter(x, y);
            GraphicsPath pathFull = GetPathFull(x, y);
            g.FillPath(Brushes.Gray, pathFull);
            g.DrawLine(Pens.Gray, x + 0, y + 10, x + 5, y + 10);
            g.DrawLine(Pens.Gray, x + 12, y + 10, x + 17, y + 10);
            g.DrawPath(penOutline, pathInner);
            g.DrawPath(penOutline, pathOuter);
            pathInner.Dispose();
            pathOuter.Dispose();
            pathFull.Dispose();
        }

        private static GraphicsPath GetPathOuter(float x, float y)
        {
            GraphicsPath path = new GraphicsPath();
            List<PointF> points = GetPointsOuter(x, y);
            path.AddLines(points.ToArray());
            return path;
        }

        private static GraphicsPath GetPathInner(float x, float y)
        {
            GraphicsPath path = new GraphicsPath();
            List<PointF> points = GetPointsInner(x, y);
            path.AddLines(points.ToArray());
            return path;
        }

        /// <summary>
        /// The inner points run right to left, ending at (5,10); the outer points then run from
        /// (0,10) around to (17,10). The extra point returns along the base line, so the fill's
        /// implicit closing segment back to (12,10) also stays on y + 10.
        /// </summary>
        private static GraphicsPath GetPathFull(float x, float y)
        {
            GraphicsPath path = new GraphicsPath();
            List<PointF> points = GetPointsInner(x, y);
            points.AddRange(GetPointsOuter(x, y));
            points.Add(new PointF(x + 0, y + 10));
            path.AddLines(points.ToArray());
            return path;
        }

        /// <summary>
        /// The notch rises from (12,10) to a flat top at y 6 between x 10 and 7, then comes down to
        /// (5,10), making it 7 wide and 4 tall.
        /// </summary>
        private static List<PointF> GetPointsInner(float x, float y)
        {
            List<PointF> points = new List<PointF>();
            points.Add(new PointF(x + 12, y + 10));
            points.Add(new PointF(x + 12, y + 8));
            points.Add(new PointF(x + 10, y + 6));
            points.Add(new PointF(x + 7, y + 6));
            points.Add(new PointF(x + 5, y + 8));
            points.Add(new PointF(x + 5, y + 10));
            return points;
        }

        /// <summary>
        /// Traces the outline from the bottom left, over the teeth, to the bottom right. The top
        /// tooth spans x 7 to 10 at y 0, and the side shoulders sit at y 8.
        /// </summary>
        private static List<PointF> GetPointsOuter(float x, float y)
        {
            List<PointF> points = new List<PointF>();
            points.Add(new PointF(x + 0, y + 10));
            points.Add(new PointF(x + 0, y + 8));
            points.Add(new PointF(x + 2, y + 8));
            points.Add(new PointF(x + 3, y + 6));
            points.Add(new PointF(x + 1, y + 4));
            points.Add(new PointF(x + 3, y + 1));
            points.Add(new PointF(x + 5, y + 3));
            points.Add(new PointF(x + 7, y + 2));
            points.Add(new PointF(x + 7, y + 0));
            points.Add(new PointF(x + 10, y + 0));
            points.Add(new PointF(x + 10, y + 2));
            points.Add(new PointF(x + 12, y + 3));
            points.Add(new PointF(x + 14, y + 1));
            points.Add(new PointF(x + 16, y + 4));
            points.Add(new PointF(x + 14, y + 6));
            points.Add(new PointF(x + 15, y + 8));
            points.Add(new PointF(x + 17, y + 8));
            points.Add(new PointF(x + 17, y + 10));
            return points;
        }
    }
}
