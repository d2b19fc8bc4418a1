/*
 * Loads the current user's projects due this week and turns them into calendar appointments for a
 * scheduler widget. The constructor loads once and then reloads whenever the dashboard page is
 * announced through the MVVM Light messenger. Each load runs asynchronously, and OnDataLoaded
 * stores the projects, rebuilds CalendarItems and notifies the view.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.ServiceModel.DomainServices.Client;

using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.Scheduler;
using TaskIt.ViewModels;
using TaskIt.Core;
using TaskIt.Web.Services;
using TaskIt.Web;
using TaskIt.Infrastructure;

namespace TaskIt.Modules.Dashboard.ViewModels
{
    /// <summary>
    /// Exported to MEF so that the ProjectsDueThisWeek view can import it by type.
    /// </summary>
    [Export]
    public class ProjectsDueThisWeekViewModel : WidgetViewModelBase
    {
        private Appointment _selectedCalendarItem;
        private IEnumerable<Project> ProjectsDueThisWeek { get; set; }
        public DefaultAppointmentCollection CalendarItems { get; set; }

        public ProjectsDueThisWeekViewModel()
        {
            LoadData();
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);
        }

        private void OnPageEnter(ModuleEnum args)
        {
            // Only entering the dashboard triggers a reload; messages for other pages are ignored.
            if (args == ModuleEnum.DashboardPage)
                LoadData();
        }

        private void LoadData()
        {
            // The busy indicator stays up until OnDataLoaded runs, which happens on both success
            // and error.
            ShowBusyIndicator();
            DataProvider.GetProjectsDueThisWeek(Utils.CurrentUserID, OnDataLoaded);
        }

        /// <summary>
        /// On error the busy indicator is hidden and the last loaded projects remain.
        /// </summary>
        private void OnDataLoaded(LoadOperation<Project> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(Assets.Resources.DashboardErrorStrings.Message_LoadingProjectsDueThisWeekFailed, lo.Error.Message);
                lo.MarkErrorAsHandled();
            }
            else
            {
                ProjectsDueThisWeek = lo.Entities;
                LoadCalendarItems();
                // CalendarItems was replaced by a new instance, so the view only sees it after
                // this notification.
                this.OnPropertyChanged(p => p.CalendarItems);
            }
            HideBusyIndicator();
        }

        private void LoadCalendarItems()
        {
            CalendarItems = new DefaultAppointmentCollection();

            foreach (var p in ProjectsDueThisWeek)
            {
                // Start and End are both the due date, so each project shows as a zero-length
                // entry. Every project gets the same category, and UniqueId holds the project ID
                // as text.
                CalendarItems.Add(new Appointment()
                {
                    UniqueId = p.ID.ToString(),
                    Category = Categories.YellowCategory,
                    Subject = p.Name,
                    Start = p.DueDate.Value,
                    End = p.DueDate.Value
                });
            }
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
            }
        }
    }
}
