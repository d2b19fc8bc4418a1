/*
 * Runs the client-side view models in a console, with a user ID from the first argument or the
 * UserID app setting. It composes the view models from three module assemblies with MEF, resolves
 * each page's widgets and sends a Messenger message announcing the page, then prints the data the
 * widgets hold. Order matters: a widget receives a page message only if it was resolved and
 * registered before the message was sent. The dashboard and help pages are announced with a bare
 * ModuleEnum, while the tasks page is announced with a NavigateToModuleArgs object.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Linq;

using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.Scheduler;

using TaskIt.Core;
using TaskIt.Infrastructure;
using TaskIt.Modules.Dashboard.ViewModels;
using TaskIt.Modules.Help.ViewModels;
using TaskIt.Modules.Tasks.ViewModels;
using TaskIt.Web;

namespace TaskIt.Host
{
    /// <summary>
    /// Does the part of the browser plug-in and the web server: signs the user in, composes the
    /// modules, enters their pages and prints what each widget holds.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A command-line argument takes precedence over the config value, so "TaskIt.Host 42"
            // uses user 42. long.Parse throws FormatException on non-numeric text and
            // ArgumentNullException when there is no argument and no UserID setting. Every
            // widget's data load reads this ID, so it must be set before any view model is
            // resolved.
            Utils.CurrentUserID = long.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["UserID"]);
            Console.WriteLine("TaskIt, user {0}", Utils.CurrentUserID);

            // The container finds exported parts in the three listed assemblies only, so a view
            // model in any other assembly cannot be resolved here.
            var container = new CompositionContainer(new AggregateCatalog(
                new AssemblyCatalog(typeof(DashboardPageViewModel).Assembly),
                new AssemblyCatalog(typeof(HelpPageViewModel).Assembly),
                new AssemblyCatalog(typeof(TasksPageViewModel).Assembly)));

            #region Dashboard

            container.GetExportedValue<DashboardPageViewModel>();
            var overview = container.GetExportedValue<TasksOverviewViewModel>();
            var tasksDueThisWeek = container.GetExportedValue<TasksDueThisWeekViewModel>();
            var projectsDueThisWeek = container.GetExportedValue<ProjectsDueThisWeekViewModel>();
            var overdueTasks = container.GetExportedValue<OverdueTasksViewModel>();
            // MvvmLight delivers a message only to recipients already registered for its type. The
            // four widgets above are resolved first for that reason; OverdueTasksViewModel, for
            // one, reloads when it receives DashboardPage.
            Messenger.Default.Send(ModuleEnum.DashboardPage);

            // Single throws if the statistics collection is empty or holds more than one row.
            var row = overview.TasksOverviewStatistics.Single();
            Console.WriteLine("\nTasks overview");
            Print(overview.ResourceLegendItemOverdue, row.Overdue);
            Print(overview.ResourceLegendItemDueThisWeek, row.DueThisWeek);
            Print(overview.ResourceLegendItemDueThisMonth, row.DueThisMonth);
            Print(overview.ResourceLegendItemCompletedThisWeek, row.CompletedThisWeek);
            Print(overview.ResourceLegendItemCompletedThisMonth, row.CompletedThisMonth);

            Console.WriteLine("\nTasks due this week");
            Print(tasksDueThisWeek.CalendarItems);
            Console.WriteLine("\nProjects due this week");
            Print(projectsDueThisWeek.CalendarItems);
            Console.WriteLine("\nOverdue tasks");
            foreach (Task task in overdueTasks.OverdueTasks)
            {
                // DueDate.Value throws for a task with no due date. The "ddd d MMM" format prints
                // the abbreviated day name, the day with no leading zero and the abbreviated month
                // name, all in the current culture.
                Print(task.Name, task.DueDate.Value.ToString("ddd d MMM"));
            }

            #endregion

            #region Help

            var gtdOverview = container.GetExportedValue<GTDOverviewViewModel>();
            var helpPage = container.GetExportedValue<HelpPageViewModel>();
            var blogPosts = container.GetExportedValue<BlogPostsViewModel>();
            var videos = container.GetExportedValue<VideosViewModel>();
            var webinars = container.GetExportedValue<WebinarsViewModel>();
            // Sent after all five help view models are resolved, for the same reason as the
            // dashboard message.
            Messenger.Default.Send(ModuleEnum.Help);

            Console.WriteLine("\n{0}\n  {1}", helpPage.ResourceWidgetTitleGTDOverview, gtdOverview.ResourceTitleGTDOverview);
            Console.WriteLine("\n{0}", helpPage.ResourceWidgetTitleBlogPosts);
            // ToList copies the items so that List.ForEach can print each one's name and
            // description.
            blogPosts.BlogPosts.ToList().ForEach(t => Print(t.Name, t.Description));
            Console.WriteLine("\n{0}", helpPage.ResourceWidgetTitleVideos);
            videos.Videos.ToList().ForEach(t => Print(t.Name, t.Description));
            Console.WriteLine("\n{0}", helpPage.ResourceWidgetTitleWebinars);
            webinars.Webinars.ToList().ForEach(t => Print(t.Name, t.Description));

            #endregion

            #region Tasks

            Console.WriteLine("\nTasks page");
            // The container object serves only as the recipient key. The handler is registered
            // before TasksPageViewModel is created, so a DataLoadedArgs message sent during or
            // after its construction is still printed.
            Messenger.Default.Register<DataLoadedArgs>(container, loaded => Console.WriteLine("  Task categories, priorities, projects, contexts and contacts loaded"));
            container.GetExportedValue<TasksPageViewModel>();
            // This message is a NavigateToModuleArgs and not a ModuleEnum, so recipients
            // registered for ModuleEnum, such as the overdue tasks widget, do not receive it.
            Messenger.Default.Send(new NavigateToModuleArgs { Module = ModuleEnum.Tasks });

            #endregion
        }

        private static void Print(string label, object value)
        {
            // {0,-40} left-aligns the label in a 40-character column. Longer labels are not
            // truncated; they push the value to the right.
            Console.WriteLine("  {0,-40} {1}", label, value);
        }

        private static void Print(DefaultAppointmentCollection calendarItems)
        {
            foreach (Appointment appointment in calendarItems)
            {
                // Each appointment is printed as its subject, start day and category name. An
                // appointment without a Category throws a NullReferenceException here.
                Print(appointment.Subject, appointment.Start.ToString("ddd d MMM") + " (" + appointment.Category.CategoryName + ")");
            }
        }
    }
}
