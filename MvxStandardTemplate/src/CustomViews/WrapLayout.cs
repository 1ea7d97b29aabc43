/*
 * Measures and arranges visible children in a grid filled left to right, row by row. ColumnWidth
 * splits the width among the columns, and RowHeights measures every child at that width to find
 * each row's height. OnMeasure and LayoutChildren both build on these two methods. Changing
 * ColumnCount or either spacing invalidates the layout, so both passes run again.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// Lays its children out in rows of ColumnCount equal-width columns; each row is as high as its
    /// tallest child.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        public static readonly BindableProperty ColumnCountProperty =
            BindableProperty.Create(nameof(ColumnCount), typeof(int), typeof(WrapLayout), 1, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty ColumnSpacingProperty =
            BindableProperty.Create(nameof(ColumnSpacing), typeof(double), typeof(WrapLayout), 0d, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty RowSpacingProperty =
            BindableProperty.Create(nameof(RowSpacing), typeof(double), typeof(WrapLayout), 0d, propertyChanged: OnLayoutChanged);

        public int ColumnCount { get => (int)GetValue(ColumnCountProperty); set => SetValue(ColumnCountProperty, value); }
        public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }
        public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }

        static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue) => ((WrapLayout)bindable).InvalidateLayout();

        double ColumnWidth(double width)
        {
            // A ColumnCount of 0 or less acts as 1. Example: width 300, 3 columns and spacing 10
            // give (300 - 20) / 3 = 93.33. The result never goes below 0.
            var columns = Math.Max(1, ColumnCount);
            return Math.Max(0, (width - ColumnSpacing * (columns - 1)) / columns);
        }

        double[] RowHeights(double columnWidth)
        {
            var columns = Math.Max(1, ColumnCount);
            // Hidden children take no slot, so the next visible child moves into their place.
            var visible = Children.Where(c => c.IsVisible).ToList();
            // Ceiling division: 7 visible children in 3 columns give (7 + 2) / 3 = 3 rows. No
            // visible children give an empty array.
            var heights = new double[(visible.Count + columns - 1) / columns];
            for (var i = 0; i < visible.Count; i++)
                heights[i / columns] = Math.Max(heights[i / columns], visible[i].Measure(columnWidth, double.PositiveInfinity).Request.Height);
            return heights;
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var heights = RowHeights(ColumnWidth(widthConstraint));
            var height = heights.Sum() + RowSpacing * Math.Max(0, heights.Length - 1);
            // An infinite width constraint reports width 0, and the columns are then measured at
            // infinite width. With no visible children the height is 0.
            return new SizeRequest(new Size(double.IsInfinity(widthConstraint) ? 0 : widthConstraint, height));
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            var columns = Math.Max(1, ColumnCount);
            var columnWidth = ColumnWidth(width);
            var heights = RowHeights(columnWidth);
            var visible = Children.Where(c => c.IsVisible).ToList();
            var top = y;
            for (var i = 0; i < visible.Count; i++)
            {
                var row = i / columns;
                // A new row starts at each multiple of columns. Top moves down by the previous
                // row's height plus RowSpacing.
                if (i > 0 && i % columns == 0)
                    top += heights[row - 1] + RowSpacing;
                var left = x + (i % columns) * (columnWidth + ColumnSpacing);
                LayoutChildIntoBoundingRegion(visible[i], new Rectangle(left, top, columnWidth, heights[row]));
            }
        }
    }
}
