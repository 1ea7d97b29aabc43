/*
 * Holds the results of a grid-style layout pass: how many children are visible, the size of one
 * cell, and the row and column counts, set only through the constructor.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    internal struct LayoutData
    {
        public int VisibleChildCount { get; private set; }
        public Size CellSize { get; private set; }
        public int Rows { get; private set; }
        public int Columns { get; private set; }

        public LayoutData(int visibleChildCount, Size cellSize, int rows, int columns)
        {
            VisibleChildCount = visibleChildCount;
            CellSize = cellSize;
            Rows = rows;
            Columns = columns;
        }
    }
}
