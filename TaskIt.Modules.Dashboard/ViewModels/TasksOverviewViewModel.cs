/*
 * Feeds the tasks overview chart. It fetches the current user's tasks, reduces them to the single
 * summary row from TasksOverviewData.GetTasksOverview, and exposes that row together with a brush
 * palette and localized legend labels. Loading runs at construction and again on each dashboard
 * page message. The callback replaces the list, notifies the view and then calls the base
 * NotifyDataLoaded.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.ServiceModel.DomainServices.Client;

using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Charting;

using TaskIt.Assets.Resources;
using TaskIt.Infrastructure;
using TaskIt.Core;
using TaskIt.Models;
using TaskIt.Web;
using TaskIt.Web.Services;
using TaskIt.ViewModels;
using TaskIt.Modules.Dashboard.Model;
using TaskIt.Modules.Dashboard.Assets.Resources;


namespace TaskIt.Modules.Dashboard.ViewModels
{
    [Export]
    public class TasksOverviewViewModel : WidgetViewModelBase
    {
        /// <summary>
        /// Holds one row and is replaced, not changed in place, on each successful load.
        /// </summary>
        public List<TasksOverviewData> TasksOverviewStatistics { get; set; }
        /// <summary>
        /// Set once in the constructor from ChartPalette.
        /// </summary>
        public BrushCollection Brushes { get; set; }
        /// <summary>
        /// The legend labels come from resource strings so that the view can bind to them; they are
        /// read-only.
        /// </summary>
        public string ResourceLegendItemOverdue
        {
            get
            {
                return TasksOverviewStrings.LegendItem_Overdue;
            }
        }
        public string ResourceLegendItemDueThisWeek
        {
            get
            {
                return TasksOverviewStrings.LegendItem_DueThisWeek;
            }
        }
        public string ResourceLegendItemDueThisMonth
        {
            get
            {
                return TasksOverviewStrings.LegendItem_DueThisMonth;
            }
        }
        public string ResourceLegendItemCompletedThisWeek
        {
            get
            {
                return TasksOverviewStrings.LegendItem_CompletedThisWeek;
            }
        }
        public string ResourceLegendItemCompletedThisMonth
        {
            get
            {
                return TasksOverviewStrings.LegendItem_CompletedThisMonth;
            }
        }

        public TasksOverviewViewModel()
        {
            LoadData();
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);

            Brushes = ChartPalette.GetPalette();
        }

        private void OnPageEnter(ModuleEnum args)
        {
            if (args == ModuleEnum.DashboardPage)
                LoadData();
        }

        /// <summary>
        /// Counts the current user's tasks. On error the busy indicator is hidden and the last row
        /// remains; NotifyDataLoaded lets the view reset its axis label after the rebind.
        /// </summary>
        private void LoadData()
        {
            ShowBusyIndicator();
            // Fetches the user's tasks through GetTasks and leaves all date bucketing to
            // GetTasksOverview on the client.
            DataProvider.GetTasks(Utils.CurrentUserID, OnTasksLoaded);
        }

        private void OnTasksLoaded(LoadOperation<Task> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(Assets.Resources.DashboardErrorStrings.Message_LoadingTasksOverviewFailed, lo.Error.Message);
                lo.MarkErrorAsHandled();
            }
            else
            {
                TasksOverviewStatistics = TasksOverviewData.GetTasksOverview(lo.Entities);
                // The new list instance reaches the chart only through this notification, and
                // NotifyDataLoaded follows it.
                this.OnPropertyChanged(m => m.TasksOverviewStatistics);
                base.NotifyDataLoaded();
            }
            HideBusyIndicator();
        }
    }
}
