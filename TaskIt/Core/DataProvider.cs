/*
 * Wraps the generated DataContext's queries into calls that start an asynchronous load and pass
 * the finished LoadOperation to the caller's callback. All methods share one static DataContext,
 * except GetTasksDueThisWeek, which loads into a context the caller supplies. Entities loaded
 * through the shared context build up in its entity sets across calls. A later load of an entity
 * already there keeps the cached values, except in GetTasks, which overwrites them with the
 * server's.
 */
using System;
using System.ServiceModel.DomainServices.Client;

using TaskIt.Web;
using TaskIt.Web.Services;

namespace TaskIt.Core
{
    /// <summary>
    /// Loads the data the view models show. A caller that submits changes passes its own
    /// DataContext; the others share one, and the tasks reload as the server holds them now.
    /// </summary>
    public static class DataProvider
    {
        /// <summary>
        /// Created once, the first time this class is used. Every view model that calls these
        /// methods shares its entity cache.
        /// </summary>
        private static readonly DataContext _dataContext = new DataContext();

        #region Tasks

        public static void GetTasks(long userID, Action<LoadOperation<Task>> callback)
        {
            // RefreshCurrent replaces the cached values of already-loaded tasks with the server's,
            // discarding local edits that were not submitted. The other loads use the default
            // behavior, which keeps cached values for entities already present.
            _dataContext.Load(_dataContext.GetTasksQuery(userID), LoadBehavior.RefreshCurrent, callback, null);
        }

        public static void GetTasksDueThisWeek(DataContext dataContext, long userID, Action<LoadOperation<Task>> callback)
        {
            // Tasks loaded here are tracked by the caller's context, so that caller can change
            // them and submit the changes through the same context.
            dataContext.Load(dataContext.GetTasksDueThisWeekQuery(userID), callback, null);
        }

        public static void GetOverdueTasks(long userID, Action<LoadOperation<Task>> callback)
        {
            // A task that is already cached from an earlier load keeps its cached values rather
            // than the server's current ones. The trailing null is the load's user state.
            _dataContext.Load(_dataContext.GetOverdueTasksQuery(userID), callback, null);
        }

        public static void GetCompletedBlogPosts(Action<LoadOperation<Task>> callback)
        {
            // The three help item loads take no user ID; they match the parameterless server
            // queries.
            _dataContext.Load(_dataContext.GetCompletedBlogPostsQuery(), callback, null);
        }

        public static void GetCompletedVideos(Action<LoadOperation<Task>> callback)
        {
            _dataContext.Load(_dataContext.GetCompletedVideosQuery(), callback, null);
        }

        public static void GetCompletedWebinars(Action<LoadOperation<Task>> callback)
        {
            _dataContext.Load(_dataContext.GetCompletedWebinarsQuery(), callback, null);
        }

        #endregion

        #region Lookups

        public static void GetTaskCategories(Action<LoadOperation<TaskCategory>> callback)
        {
            _dataContext.Load(_dataContext.GetTaskCategoriesQuery(), callback, null);
        }

        public static void GetPriorities(Action<LoadOperation<Priority>> callback)
        {
            _dataContext.Load(_dataContext.GetPrioritiesQuery(), callback, null);
        }

        public static void GetProjects(long userID, Action<LoadOperation<Project>> callback)
        {
            _dataContext.Load(_dataContext.GetProjectsQuery(userID), callback, null);
        }

        public static void GetProjectsDueThisWeek(long userID, Action<LoadOperation<Project>> callback)
        {
            // Takes the user ID like the other per-user lookups, with the due-this-week filter
            // applied on the server.
            _dataContext.Load(_dataContext.GetProjectsDueThisWeekQuery(userID), callback, null);
        }

        public static void GetContexts(long userID, Action<LoadOperation<Context>> callback)
        {
            _dataContext.Load(_dataContext.GetContextsQuery(userID), callback, null);
        }

        public static void GetContacts(long userID, Action<LoadOperation<Contact>> callback)
        {
            _dataContext.Load(_dataContext.GetContactsQuery(userID), callback, null);
        }

        #endregion
    }
}
