/*
 * Shows the current user's tasks due this week as calendar appointments and lets the user mark the
 * selected task as completed. Tasks load through a DataContext held for the view model's lifetime,
 * and completion is submitted through that same context. Picking an appointment resolves its
 * UniqueId back to the loaded task, which enables the command. Reloads happen on construction, on
 * each dashboard page message and after any entity deletion message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.ServiceModel.DomainServices.Client;

using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.Scheduler;
using TaskIt.ViewModels;
using TaskIt.Core;
using TaskIt.Web.Services;
using TaskIt.Web;
using TaskIt.Infrastructure;

namespace TaskIt.Modules.Dashboard.ViewModels
{
    [Export]
    public class TasksDueThisWeekViewModel : WidgetViewModelBase
    {
        private Appointment _selectedCalendarItem;
        private Task _selectedItem;
        private IEnumerable<Task> TasksDueThisWeek { get; set; }
        public DefaultAppointmentCollection CalendarItems { get; set; }
        /// <summary>
        /// The load and SubmitChanges both use this one context, so the command's edit goes out
        /// through the context that was passed to the load.
        /// </summary>
        private readonly DataContext _dataContext = new DataContext();

        private RelayCommand _markCompletedCommand;

        public TasksDueThisWeekViewModel()
        {
            LoadData();
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);
            Messenger.Default.Register<EntityDeletionCompletedArgs>(this, OnItemDeleted);
        }

        private void OnPageEnter(ModuleEnum args)
        {
            if (args == ModuleEnum.DashboardPage)
                LoadData();
        }

        private void LoadData()
        {
            ShowBusyIndicator();
            DataProvider.GetTasksDueThisWeek(_dataContext, Utils.CurrentUserID, OnTasksDueThisWeekLoaded);
        }

        /// <summary>
        /// On error the busy indicator is hidden and the previous TasksDueThisWeek is kept.
        /// </summary>
        private void OnTasksDueThisWeekLoaded(LoadOperation<Task> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(Assets.Resources.DashboardErrorStrings.Message_LoadingTasksDueThisWeekFailed, lo.Error.Message);
                lo.MarkErrorAsHandled();
            }
            else
            {
                TasksDueThisWeek = lo.Entities;
                UpdateCalendarItems();
            }
            HideBusyIndicator();
        }

        private void LoadCalendarItems()
        {
            CalendarItems = new DefaultAppointmentCollection();

            foreach (var t in TasksDueThisWeek)
            {
                // The category comes from the task's TaskCategoryID rather than one fixed
                // category. UniqueId keeps the task ID so that SelectedCalendarItem can parse it
                // back.
                CalendarItems.Add(new Appointment()
                {
                    UniqueId = t.ID.ToString(),
                    Category = Utils.GetAppointmentCategory(t.TaskCategoryID),
                    Subject = t.Name,
                    Start = t.DueDate.Value,
                    End = t.DueDate.Value
                });
            }
        }

        /// <summary>
        /// Reloads on every deletion message, without checking which entity was removed.
        /// </summary>
        public void OnItemDeleted(EntityDeletionCompletedArgs args)
        {
            LoadData();
        }

        public override void OnSubmitCompleted(SubmitOperation so)
        {
            // Pairs with Utils.ShowBusyIndicator in MarkCompletedCommand, not with the widget's
            // own indicator used while loading.
            Utils.HideBusyIndicator();

            if (so.HasError)
            {
                Utils.ShowErrorMessage(TaskIt.Assets.Resources.ErrorStrings.Message_SubmitFailed, so.Error.Message);
                // Marking the error handled keeps the client library from throwing it after this
                // callback.
                so.MarkErrorAsHandled();
            }
            else
            {
                _dataContext.RejectChanges();
                // The calendar is rebuilt from the tasks already held; no reload is made here.
                UpdateCalendarItems();
            }
        }

        private void UpdateCalendarItems()
        {
            LoadCalendarItems();
            this.OnPropertyChanged(p => p.CalendarItems);
        }

        public Appointment SelectedCalendarItem
        {
            get
            {
                return _selectedCalendarItem;
            }
            set
            {
                _selectedCalendarItem = value;
                this.OnPropertyChanged(p => p.SelectedCalendarItem);
                try
                {
                    // UniqueId was written as ID.ToString(), so parsing it back finds the task. A
                    // null value, no match or an unparsable id all land in the catch and clear the
                    // selection.
                    SelectedItem = TasksDueThisWeek.Where(t => t.ID == Convert.ToInt32(value.UniqueId)).First();
                }
                catch (Exception)
                {
                    SelectedItem = null;
                }
            }
        }

        public Task SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                this.OnPropertyChanged(p => p.SelectedItem);
            }
        }

        /// <summary>
        /// Saves the selected task as completed now; OnSubmitCompleted hides the busy state.
        /// </summary>
        public RelayCommand MarkCompletedCommand
        {
            get
            {
                // Created once and cached; it can execute only while a task is selected.
                return _markCompletedCommand ?? (_markCompletedCommand = new RelayCommand(() =>
                {
                    // Uses the local clock. The edit waits on _dataContext until SubmitChanges
                    // answers through OnSubmitCompleted.
                    SelectedItem.CompletionDate = DateTime.Now;
                    Utils.ShowBusyIndicator();
                    _dataContext.SubmitChanges(OnSubmitCompleted, null);
                }, () => SelectedItem != null));
            }
        }
    }
}
