using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Charting;
using Telerik.Windows.Controls.Scheduler;

namespace TaskIt.Core
{
    public static class Utils
    {
        private static readonly Category[] AppointmentCategories =
        {
            Categories.GreenCategory, Categories.YellowCategory, Categories.RedCategory,
            Categories.BlueCategory, Categories.OrangeCategory, Categories.PurpleCategory
        };

        /// <summary>
        /// The ID of the signed-in user, whose data the widgets show.
        /// </summary>
        public static long CurrentUserID { get; set; }

        /// <summary>
        /// Whether the application is busy, as while a submit runs.
        /// </summary>
        public static bool IsBusy { get; private set; }

        public static void ShowBusyIndicator()
        {
            IsBusy = true;
        }

        public static void HideBusyIndicator()
        {
            IsBusy = false;
        }

        public static void ShowErrorMessage(string message, string detail)
        {
            MessageBox.Show(message + Environment.NewLine + detail);
        }

        /// <summary>
        /// Each task category shows in its own predefined calendar category.
        /// </summary>
        public static Category GetAppointmentCategory(long taskCategoryID)
        {
            return AppointmentCategories[taskCategoryID % AppointmentCategories.Length];
        }

        /// <summary>
        /// A calendar's context menu acts on the appointment it was opened over, which becomes the
        /// calendar's selection; opened anywhere else, it closes.
        /// </summary>
        public static void CalendarContextMenuOpened(object sender, RoutedEventArgs e)
        {
            var menu = (RadContextMenu)sender;
            var appointment = menu.GetClickedElement<Appointment>();

            if (appointment == null)
            {
                menu.IsOpen = false;
            }
            else
            {
                ((RadScheduler)menu.UIElement).SelectedAppointment = appointment;
            }
        }

        public static ChartLegendItem GetChartLegendItem(string label, Brush brush)
        {
            return new ChartLegendItem { Label = label, MarkerFill = brush };
        }

        public static void SetFocus(Control control)
        {
            control.Focus();
        }
    }
}
