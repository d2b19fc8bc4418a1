using System.Windows.Media;

using Telerik.Windows.Controls;

namespace TaskIt.Models
{
    public static class ChartPalette
    {
        /// <summary>
        /// The chart's brushes in series order: overdue, due this week, due this month, completed
        /// this week, completed this month.
        /// </summary>
        public static BrushCollection GetPalette()
        {
            return new BrushCollection
            {
                new SolidColorBrush(Color.FromArgb(255, 200, 30, 30)),
                new SolidColorBrush(Color.FromArgb(255, 240, 150, 20)),
                new SolidColorBrush(Color.FromArgb(255, 240, 210, 60)),
                new SolidColorBrush(Color.FromArgb(255, 60, 160, 60)),
                new SolidColorBrush(Color.FromArgb(255, 30, 100, 40))
            };
        }
    }
}
