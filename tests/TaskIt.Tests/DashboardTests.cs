/*
 * Tests the dashboard view models against the test data that TestServer opens, with the messenger
 * reset and console output captured in Screen. Each test takes view models from a MEF container
 * over the dashboard assembly and drives them with Messenger.Default messages, such as entering
 * the dashboard page or a completed deletion. It then reads their collections, selection and
 * commands. Failures come from BreakServer or from reopening an edited copy of the data file, and
 * the tests check the error text in Screen and that busy flags end false. Tests run one at a time
 * because they share the static database, messenger and console.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GalaSoft.MvvmLight.Messaging;
using SqlServer;
using Telerik.Windows.Controls.Scheduler;
using TaskIt.Core;
using TaskIt.Infrastructure;
using TaskIt.Modules.Dashboard.Model;
using TaskIt.Modules.Dashboard.ViewModels;
using TaskIt.Web;
using Xunit;

namespace TaskIt.Tests
{
    public class DashboardTests : TestServer
    {
        /// <summary>
        /// A field, so each test instance builds its own container and takes its view models from
        /// it.
        /// </summary>
        private readonly CompositionContainer _container = new CompositionContainer(new AssemblyCatalog(typeof(DashboardPageViewModel).Assembly));

        [Fact]
        public void TasksOverviewCountsTheUsersTasksAndReloadsOnDashboardEntry()
        {
            var overview = _container.GetExportedValue<TasksOverviewViewModel>();
            // Counts only raises after this subscription, so the load done while the container
            // builds the view model is not included.
            int dataLoaded = 0;
            overview.DataLoaded += (s, e) => dataLoaded++;

            TasksOverviewData row = overview.TasksOverviewStatistics.Single();
            // All five counts go in one array, so a failure shows every count at once rather than
            // only the first that differs.
            Assert.Equal(new[] { 3, 2, 2, 1, 1 }, new[] { row.Overdue, row.DueThisWeek, row.DueThisMonth, row.CompletedThisWeek, row.CompletedThisMonth });
            Assert.Equal(
                new[] { "Overdue", "Due This Week", "Due This Month", "Completed This Week", "Completed This Month" },
                new[] { overview.ResourceLegendItemOverdue, overview.ResourceLegendItemDueThisWeek, overview.ResourceLegendItemDueThisMonth, overview.ResourceLegendItemCompletedThisWeek, overview.ResourceLegendItemCompletedThisMonth });
            // At least as many brushes as the five legend items.
            Assert.True(overview.Brushes.Count >= 5);

            // Entering the dashboard must raise DataLoaded exactly once and replace the statistics
            // row with a new object, which shows a reload rather than an edit in place.
            Messenger.Default.Send(ModuleEnum.DashboardPage);
            Assert.Equal(1, dataLoaded);
            Assert.NotSame(row, overview.TasksOverviewStatistics.Single());
        }

        [Fact]
        public void TasksOverviewCountsEachDateInItsOwnWeekAndMonth()
        {
            DateTime today = DateTime.Today;
            // Sunday is day 0 of DayOfWeek, so this steps back to the Sunday of this week; on a
            // Wednesday it subtracts 3 days.
            DateTime week = today.AddDays(-(int)today.DayOfWeek);
            DateTime month = new DateTime(today.Year, today.Month, 1);
            // Each array holds the tick before the period, its first instant, its last tick and
            // the first instant after it, so only the middle two belong to the period and every
            // expected count is 2.
            DateTime[] weekEdges = { week.AddTicks(-1), week, week.AddDays(7).AddTicks(-1), week.AddDays(7) };
            DateTime[] monthEdges = { month.AddTicks(-1), month, month.AddMonths(1).AddTicks(-1), month.AddMonths(1) };
            // Builds one overview row from tasks that carry only the given dates; completed tasks
            // use the same date for both due and completion.
            Func<DateTime[], bool, TasksOverviewData> overview = (dates, completed) => TasksOverviewData.GetTasksOverview(
                dates.Select(d => completed ? new Task { DueDate = d, CompletionDate = d } : new Task { DueDate = d })).Single();

            Assert.Equal(2, overview(weekEdges, false).DueThisWeek);
            Assert.Equal(2, overview(monthEdges, false).DueThisMonth);
            Assert.Equal(2, overview(weekEdges, true).CompletedThisWeek);
            Assert.Equal(2, overview(monthEdges, true).CompletedThisMonth);
            // Today and tomorrow are not overdue, so only due dates before today count.
            Assert.Equal(0, overview(new[] { today, today.AddDays(1) }, false).Overdue);
        }

        [Fact]
        public void TasksDueThisWeekCalendarShowsOpenTasksAndSelectsTheChosenOne()
        {
            var calendar = _container.GetExportedValue<TasksDueThisWeekViewModel>();

            // UniqueId carries the task ID as a string, which the selection check below relies on
            // to find task 1.
            Assert.Equal(new[] { "1", "2" }, calendar.CalendarItems.Select(a => a.UniqueId));
            Appointment first = calendar.CalendarItems.First();
            Assert.Equal("Due today", first.Subject);
            Assert.Equal(DateTime.Today, first.Start);
            Assert.Equal(DateTime.Today, first.End);
            // Categories are compared by reference, so the view model must hand out the same
            // shared instances that Utils.GetAppointmentCategory returns.
            Assert.Same(Utils.GetAppointmentCategory(2), first.Category);
            Assert.Same(Utils.GetAppointmentCategory(1), calendar.CalendarItems.Last().Category);

            calendar.SelectedCalendarItem = first;
            Assert.Equal(1, calendar.SelectedItem.ID);
            // An appointment whose UniqueId matches no loaded task clears SelectedItem rather than
            // keeping the previous one.
            calendar.SelectedCalendarItem = new Appointment { UniqueId = "99" };
            Assert.Null(calendar.SelectedItem);

            // A deletion reloads the calendar from the server, which no longer holds the task.
            var items = calendar.CalendarItems;
            // The data is reopened from a temporary copy without task 1, so a real reload from the
            // server gives a different list.
            string path = Path.GetTempFileName();
            XElement data = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "TaskIt.xml"));
            data.Elements("Task").First(t => (string)t.Attribute("ID") == "1").Remove();
            data.Save(path);
            Database.Open(path);
            Messenger.Default.Send(new EntityDeletionCompletedArgs());
            // NotSame shows that the collection object is replaced, not edited in place.
            Assert.NotSame(items, calendar.CalendarItems);
            Assert.Equal(new[] { "2" }, calendar.CalendarItems.Select(a => a.UniqueId));

            // A deletion after a failed first load shows the load error again.
            BreakServer();
            // The new view model's first load fails against the broken server; Screen is cleared
            // afterwards so the assertion sees only what is written after the deletion message.
            var failed = new TasksDueThisWeekViewModel();
            Screen.GetStringBuilder().Clear();
            Messenger.Default.Send(new EntityDeletionCompletedArgs());
            Assert.Contains("Loading the tasks due this week failed", Screen.ToString());
        }

        [Fact]
        public void MarkCompletedSavesTheSelectedTaskOrShowsTheSubmitError()
        {
            var overview = _container.GetExportedValue<TasksOverviewViewModel>();
            TasksOverviewData before = overview.TasksOverviewStatistics.Single();
            var calendar = _container.GetExportedValue<TasksDueThisWeekViewModel>();
            // The command cannot run while no calendar item is selected.
            Assert.False(calendar.MarkCompletedCommand.CanExecute(null));

            calendar.SelectedCalendarItem = calendar.CalendarItems.First();
            calendar.MarkCompletedCommand.Execute(null);

            // Checked as soon as Execute returns, so the busy flag must be cleared by then.
            Assert.False(Utils.IsBusy);
            // Entering the dashboard reloads both view models; the completed task leaves the
            // calendar and moves one count from due this week to completed this week.
            Messenger.Default.Send(ModuleEnum.DashboardPage);
            Assert.Equal(new[] { "2" }, calendar.CalendarItems.Select(a => a.UniqueId));
            TasksOverviewData after = overview.TasksOverviewStatistics.Single();
            Assert.Equal(new[] { before.DueThisWeek - 1, before.CompletedThisWeek + 1 }, new[] { after.DueThisWeek, after.CompletedThisWeek });

            calendar.SelectedCalendarItem = calendar.CalendarItems.First();
            BreakServer();
            calendar.MarkCompletedCommand.Execute(null);

            // A failed submit writes the save error to Screen and still clears the busy flag.
            Assert.Contains("Your changes could not be saved", Screen.ToString());
            Assert.False(Utils.IsBusy);
        }

        [Fact]
        public void ProjectsDueThisWeekCalendarShowsTheUsersOpenProjectsOrTheLoadError()
        {
            var calendar = _container.GetExportedValue<ProjectsDueThisWeekViewModel>();

            Appointment project = calendar.CalendarItems.Single();
            Assert.Equal("1", project.UniqueId);
            Assert.Equal("Due now", project.Subject);
            // The category is compared by reference to the shared Categories.YellowCategory
            // instance.
            Assert.Same(Categories.YellowCategory, project.Category);

            BreakServer();
            Messenger.Default.Send(ModuleEnum.DashboardPage);
            Assert.Contains("Loading the projects due this week failed", Screen.ToString());
            // A failed load must still end with the calendar not busy.
            Assert.False(calendar.IsBusy);
        }

        [Fact]
        public void OverdueTasksAreTheUsersOpenTasksDueBeforeTodayOrTheLoadError()
        {
            var overdue = _container.GetExportedValue<OverdueTasksViewModel>();

            // Compared in order, so the order the view model returns is part of the check.
            Assert.Equal(new[] { "Long overdue", "Overdue too", "Overdue" }, overdue.OverdueTasks.Select(t => t.Name));

            BreakServer();
            Messenger.Default.Send(ModuleEnum.DashboardPage);
            Assert.Contains("Loading the overdue tasks failed", Screen.ToString());
            Assert.False(overdue.IsBusy);
        }
    }
}
