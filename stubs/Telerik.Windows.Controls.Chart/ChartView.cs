// Stand-in for the part of Telerik UI for WPF's ChartView that Data_Outside_VertMax uses,
// written from its callers, not from Telerik's code: the series draws its line, no axes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.ChartView")]

namespace Telerik.Windows.Controls.ChartView
{
    public class RadCartesianChart : Grid
    {
        public LinearAxis HorizontalAxis { get; set; }
        public LinearAxis VerticalAxis { get; set; }
    }

    /// <summary>
    /// Empty, unlike Telerik's LinearAxis, which has Minimum and Maximum settings; the chart never
    /// reads its axes here.
    /// </summary>
    public class LinearAxis
    {
    }

    public abstract class DataPointBinding
    {
        public abstract object GetValue(object instance);
    }

    public class GenericDataPointBinding<TElement, TValue> : DataPointBinding
    {
        public Func<TElement, TValue> ValueSelector { get; set; }

        public override object GetValue(object instance)
        {
            return ValueSelector((TElement)instance);
        }
    }

    public class ScatterLineSeries : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource",
            typeof(IEnumerable), typeof(ScatterLineSeries), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataPointBinding XValueBinding { get; set; }
        public DataPointBinding YValueBinding { get; set; }

        /// <summary>
        /// Fits the line to the points' own extremes across the element's size, whereas Telerik
        /// plots series against the chart's axis ranges.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            if (ItemsSource == null || XValueBinding == null || YValueBinding == null)
            {
                return;
            }
            List<Point> points = new List<Point>();
            foreach (object item in ItemsSource)
            {
                points.Add(new Point(Convert.ToDouble(XValueBinding.GetValue(item)), Convert.ToDouble(YValueBinding.GetValue(item))));
            }
            double minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
            double minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            Pen pen = new Pen(Brushes.RoyalBlue, 2);
            for (int i = 1; i < points.Count; i++)
            {
                drawingContext.DrawLine(pen, Place(points[i - 1]), Place(points[i]));
            }

            Point Place(Point p)
            {
                return new Point((p.X - minX) / (maxX - minX) * ActualWidth, (maxY - p.Y) / (maxY - minY) * ActualHeight);
            }
        }
    }
}
