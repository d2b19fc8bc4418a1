/*
 * Keeps the signed-in user's overdue tasks for the dashboard. It loads them once when constructed
 * and again whenever a ModuleEnum.DashboardPage message arrives, shows the busy indicator while a
 * load runs and publishes the result through PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Client;

using GalaSoft.MvvmLight.Messaging;
using TaskIt.ViewModels;
using TaskIt.Core;
using TaskIt.Web;
using TaskIt.Infrastructure;

namespace TaskIt.Modules.Dashboard.ViewModels
{
    /// <summary>
    /// Feeds the overdue tasks list; reloads on each dashboard page entry.
    /// </summary>
    [Export]
    public class OverdueTasksViewModel : WidgetViewModelBase
    {
        public IEnumerable<Task> OverdueTasks { get; set; }

        public OverdueTasksViewModel()
        {
            LoadData();
            // Registered after the first load starts, so this first load never depends on a page
            // message. Only the bare ModuleEnum type reaches this handler.
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);
        }

        private void OnPageEnter(ModuleEnum args)
        {
            // Messages for any other page are ignored.
            if (args == ModuleEnum.DashboardPage)
                LoadData();
        }

        private void LoadData()
        {
            ShowBusyIndicator();
            // The load is asynchronous and runs on DataProvider's shared DataContext; OnDataLoaded
            // runs when it finishes.
            DataProvider.GetOverdueTasks(Utils.CurrentUserID, OnDataLoaded);
        }

        /// <summary>
        /// On error the busy indicator is hidden and the last loaded tasks remain.
        /// </summary>
        private void OnDataLoaded(LoadOperation<Task> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(Assets.Resources.DashboardErrorStrings.Message_LoadingOverdueTasksFailed, lo.Error.Message);
                // Marking the error as handled keeps the load operation from throwing it.
                lo.MarkErrorAsHandled();
            }
            else
            {
                OverdueTasks = lo.Entities;
                // The expression names OverdueTasks, so this raises
                // PropertyChanged("OverdueTasks"), which lets bindings re-read the new list.
                this.OnPropertyChanged(p => p.OverdueTasks);
            }
            // Runs on both branches, so the indicator never stays on after a load finishes.
            HideBusyIndicator();
        }
    }
}
