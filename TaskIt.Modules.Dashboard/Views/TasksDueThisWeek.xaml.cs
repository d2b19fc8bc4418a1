/*
 * Hosts the tasks-due-this-week calendar with its imported view model as data context, and
 * forwards the calendar's context menu event to shared code.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

using TaskIt.Core;
using TaskIt.Modules.Dashboard.ViewModels;

namespace TaskIt.Modules.Dashboard.Views
{
    public partial class TasksDueThisWeek : UserControl
    {
        [Import]
        public TasksDueThisWeekViewModel ViewModel { get; set; }

        public TasksDueThisWeek()
        {
            InitializeComponent();
            CompositionInitializer.SatisfyImports(this);
            DataContext = ViewModel;
        }

        private void CalendarContextMenuOpened(object sender, RoutedEventArgs e)
        {
            // The handling itself lives in Utils, so this method only passes the sender and
            // arguments on.
            Utils.CalendarContextMenuOpened(sender, e);
        }
    }
}
