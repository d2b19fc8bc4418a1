/*
 * Exposes the server-side queries that the client's generated DataContext calls by name. Queries
 * return IQueryable so the framework can compose further operators onto them before they run. Most
 * queries are filtered to one user ID. The week and overdue task queries are passed through
 * ServiceUtils.GetCompleteTasksQuery, and the help widgets' items are completed tasks of three
 * fixed categories shared across all users.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SqlServer;
using TaskIt.Web.Models;

namespace TaskIt.Web.Services
{
    /// <summary>
    /// The domain service that the client's DataContext is generated from. Each query reads the
    /// database's entities and composes ServiceUtils where it applies.
    /// </summary>
    [EnableClientAccess()]
    public class DataService : DomainService
    {
        #region Tasks

        public IQueryable<Task> GetTasks(long userID)
        {
            // The per-user base that the due-this-week and overdue queries build on.
            return Database.Table<Task>().Where(t => t.UserID == userID);
        }

        public IQueryable<Task> GetTasksDueThisWeek(long userID)
        {
            // The week bounds are computed once per call and captured by the lambda, so the query
            // compares against fixed values.
            DateTime startOfWeek = ServiceUtils.GetStartOfCurrentWeek();
            DateTime endOfWeek = ServiceUtils.GetEndOfCurrentWeek();

            // Both bounds are inclusive. A task with no due date fails both comparisons and is
            // left out.
            var query = GetTasks(userID).Where(t => t.DueDate >= startOfWeek && t.DueDate <= endOfWeek);
            return ServiceUtils.GetCompleteTasksQuery(query, false, true);
        }

        public IQueryable<Task> GetOverdueTasks(long userID)
        {
            // DateTime.Today is midnight on the server's current date, so only tasks due before
            // today count. A task due yesterday at 23:00 is overdue; one due today at 09:00 is
            // not.
            var query = GetTasks(userID).Where(t => t.DueDate < DateTime.Today);
            return ServiceUtils.GetCompleteTasksQuery(query, false, true);
        }

        public IQueryable<Task> GetCompletedBlogPosts()
        {
            return GetCompletedTasks("Blog Post");
        }

        public IQueryable<Task> GetCompletedVideos()
        {
            return GetCompletedTasks("Video");
        }

        public IQueryable<Task> GetCompletedWebinars()
        {
            return GetCompletedTasks("Webinar");
        }

        /// <summary>
        /// The completed tasks of one task category; a help item's Description holds its link.
        /// </summary>
        private IQueryable<Task> GetCompletedTasks(string taskCategoryName)
        {
            // Single throws unless exactly one category has this name. The ID is read here, before
            // the task query is built, so that query filters on a plain value.
            long taskCategoryID = Database.Table<TaskCategory>().Single(c => c.Name == taskCategoryName).ID;

            // There is no user filter, so every user sees the same help items. The flags passed to
            // GetCompleteTasksQuery are the reverse of those used by the due-this-week and overdue
            // queries.
            var query = Database.Table<Task>().Where(t => t.TaskCategoryID == taskCategoryID);
            return ServiceUtils.GetCompleteTasksQuery(query, true, false);
        }

        public void UpdateTask(Task currentTask)
        {
            // The row whose ID matches the incoming task's ID is the one updated.
            Database.Update(currentTask, t => t.ID == currentTask.ID);
        }

        #endregion

        #region Lookups

        public IQueryable<TaskCategory> GetTaskCategories()
        {
            return Database.Table<TaskCategory>();
        }

        public IQueryable<Priority> GetPriorities()
        {
            return Database.Table<Priority>();
        }

        public IQueryable<Project> GetProjects(long userID)
        {
            return Database.Table<Project>().Where(p => p.UserID == userID);
        }

        public IQueryable<Project> GetProjectsDueThisWeek(long userID)
        {
            DateTime startOfWeek = ServiceUtils.GetStartOfCurrentWeek();
            DateTime endOfWeek = ServiceUtils.GetEndOfCurrentWeek();

            // Only uncompleted projects due within the inclusive week bounds are returned,
            // earliest due date first.
            return GetProjects(userID)
                .Where(p => p.CompletionDate == null && p.DueDate >= startOfWeek && p.DueDate <= endOfWeek)
                .OrderBy(p => p.DueDate);
        }

        public IQueryable<Context> GetContexts(long userID)
        {
            return Database.Table<Context>().Where(c => c.UserID == userID);
        }

        public IQueryable<Contact> GetContacts(long userID)
        {
            return Database.Table<Contact>().Where(c => c.UserID == userID);
        }

        #endregion
    }
}
