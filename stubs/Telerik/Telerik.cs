// Stands in for Telerik RadControls for Silverlight, which cannot be had here: the scheduler's
// appointments and categories, the chart's brush collection and legend item, and the context
// menu and scheduler that a calendar's menu handler reaches; only the members TaskIt calls.
using System;
using System.Collections.ObjectModel;
using System.Windows.Media;
using Telerik.Windows.Controls.Scheduler;

namespace Telerik.Windows.Controls
{
    public class BrushCollection : ObservableCollection<Brush>
    {
    }

    public class RadContextMenu
    {
        public bool IsOpen { get; set; }

        /// <summary>
        /// The element the menu was opened over.
        /// </summary>
        public object ClickedElement { get; set; }

        /// <summary>
        /// The element the menu was opened on.
        /// </summary>
        public object UIElement { get; set; }

        public T GetClickedElement<T>() where T : class
        {
            return ClickedElement as T;
        }
    }

    public class RadScheduler
    {
        public Appointment SelectedAppointment { get; set; }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public class ChartLegendItem
    {
        public string Label { get; set; }
        public Brush MarkerFill { get; set; }
    }
}

namespace Telerik.Windows.Controls.Scheduler
{
    public class Category
    {
        public Category(string categoryName)
        {
            CategoryName = categoryName;
        }

        public string CategoryName { get; private set; }
    }

    /// <summary>
    /// The predefined categories.
    /// </summary>
    public static class Categories
    {
        public static readonly Category GreenCategory = new Category("Green Category");
        public static readonly Category YellowCategory = new Category("Yellow Category");
        public static readonly Category RedCategory = new Category("Red Category");
        public static readonly Category BlueCategory = new Category("Blue Category");
        public static readonly Category OrangeCategory = new Category("Orange Category");
        public static readonly Category PurpleCategory = new Category("Purple Category");
    }

    public class Appointment
    {
        public string UniqueId { get; set; }
        public Category Category { get; set; }
        public string Subject { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class DefaultAppointmentCollection : ObservableCollection<Appointment>
    {
    }
}
