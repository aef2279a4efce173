/*
 * Builds a two-segment rising point list, sets it as the window's data context, and tells the
 * scatter line series to take X and Y from each point.
 */
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls.ChartView;

namespace Data_Outside_VertMax
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            List<Point> points = new List<Point>();
            // The first loop adds 31 points from (0,0) to (150,150).
            for (int i = 0; i <= 150; i += 5)
            {
                points.Add(new Point(i, i));
            }
            for (int j = 0; j <= 150; j += 5)
            {
                // Shifted by 155, the second segment runs (155,0) to (305,150), so Y drops back to
                // zero after the first segment.
                points.Add(new Point(155 + j, j));
            }
            DataContext = points;

            GenericDataPointBinding<Point, double> binding = new GenericDataPointBinding<Point, double>();
            // Reads each point's X as its horizontal value.
            binding.ValueSelector = p => p.X;
            ScatterLineSeries1.XValueBinding = binding;
            binding = new GenericDataPointBinding<Point, double>();
            binding.ValueSelector = p => p.Y;
            ScatterLineSeries1.YValueBinding = binding;
        }
    }
}
