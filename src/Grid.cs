/*
 * Draws a rectangular grid of HorizontalCells by VerticalCells cells onto a given Graphics. Each
 * cell is GridCellSize, and the grid's top-left corner is at Origin. The defaults are one 10 by 10
 * cell at (0,0).
 */
using System.Drawing;
using System.Windows.Forms;

namespace System_Controller
{
    public class Grid
    {
        public Grid() 
        {
            Origin = new System.Drawing.Point(0, 0);
            GridCellSize = new System.Drawing.Size(10, 10);
            HorizontalCells = 1;
            VerticalCells = 1;
        }

        public int HorizontalCells { get; set; }
        public int VerticalCells   { get; set; }
        public Point Origin        { get; set; }
        public Size  GridCellSize  { get; set; }

        public virtual void Draw(Graphics Graf, Pen pencil)
        {
            Point StartPoint = new Point();
            Point EndPoint = new Point();

            StartPoint.X = Origin.X;
            EndPoint.X = Origin.X + (HorizontalCells * GridCellSize.Width);

            for (int i = 0; i <= VerticalCells; i++)
            {
                StartPoint.Y = Origin.Y + (i * GridCellSize.Height);
                EndPoint.Y = StartPoint.Y;
                Graf.DrawLine(pencil, StartPoint, EndPoint);
            }

            StartPoint.Y = Origin.Y;
            EndPoint.Y = Origin.Y + (VerticalCells * GridCellSize.Height);

            for (int j = 0; j <= HorizontalCells; j++)
            {
                StartPoint.X = Origin.X + (j * GridCellSize.Width);
                EndPoint.X = StartPoint.X;
                Graf.DrawLine(pencil, StartPoint, EndPoint);
            }
        }

    }
}
