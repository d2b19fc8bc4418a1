namespace TaskIt.Web.Services {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using TaskIt.Web;
    
    
    /// <summary>
    /// The domain context corresponding to the 'DataService' domain service.
    /// </summary>
    public sealed partial class DataContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataContext"/> class.
        /// </summary>
        public DataContext() : 
                this(new WebDomainClient(new Uri("TaskIt-Web-Services-DataService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The domain client to use for this domain context.</param>
        public DataContext(WebDomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Contact"/> entities that have been loaded into this <see cref="DataContext"/> instance.
        /// </summary>
        public EntitySet<Contact> Contacts {
            get {
                return base.EntityContainer.GetEntitySet<Contact>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Context"/> entities that have been loaded into this <see cref="DataContext"/> instance.
        /// </summary>
        public EntitySet<Context> Contexts {
            get {
                return base.EntityContainer.GetEntitySet<Context>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Priority"/> entities that have been loaded into this <see cref="DataContext"/> instance.
        /// </summary>
        public EntitySet<Priority> Priorities {
            get {
                return base.EntityContainer.GetEntitySet<Priority>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Project"/> entities that have been loaded into this <see cref="DataContext"/> instance.
        /// </summary>
        public EntitySet<Project> Projects {
            get {
                return base.EntityContainer.GetEntitySet<Project>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskCategory"/> entities that have been loaded into this <see cref="DataContext"/> instance.
        /// </summary>
        public EntitySet<TaskCategory> TaskCategories {
            get {
                return base.EntityContainer.GetEntitySet<TaskCategory>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that have been loaded into this <see cref="DataContext"/> instance.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Task"/> entities using the 'GetCompletedBlogPosts' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Task"/> entities.</returns>
        public EntityQuery<Task> GetCompletedBlogPostsQuery() {
            return base.CreateQuery<Task>("GetCompletedBlogPosts", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Task"/> entities using the 'GetCompletedVideos' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Task"/> entities.</returns>
        public EntityQuery<Task> GetCompletedVideosQuery() {
            return base.CreateQuery<Task>("GetCompletedVideos", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Task"/> entities using the 'GetCompletedWebinars' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Task"/> entities.</returns>
        public EntityQuery<Task> GetCompletedWebinarsQuery() {
            return base.CreateQuery<Task>("GetCompletedWebinars", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Contact"/> entities using the 'GetContacts' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Contact"/> entities.</returns>
        public EntityQuery<Contact> GetContactsQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Contact>("GetContacts", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Context"/> entities using the 'GetContexts' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Context"/> entities.</returns>
        public EntityQuery<Context> GetContextsQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Context>("GetContexts", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Task"/> entities using the 'GetOverdueTasks' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Task"/> entities.</returns>
        public EntityQuery<Task> GetOverdueTasksQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Task>("GetOverdueTasks", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Priority"/> entities using the 'GetPriorities' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Priority"/> entities.</returns>
        public EntityQuery<Priority> GetPrioritiesQuery() {
            return base.CreateQuery<Priority>("GetPriorities", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Project"/> entities using the 'GetProjects' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Project"/> entities.</returns>
        public EntityQuery<Project> GetProjectsQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Project>("GetProjects", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Project"/> entities using the 'GetProjectsDueThisWeek' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Project"/> entities.</returns>
        public EntityQuery<Project> GetProjectsDueThisWeekQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Project>("GetProjectsDueThisWeek", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="TaskCategory"/> entities using the 'GetTaskCategories' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="TaskCategory"/> entities.</returns>
        public EntityQuery<TaskCategory> GetTaskCategoriesQuery() {
            return base.CreateQuery<TaskCategory>("GetTaskCategories", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Task"/> entities using the 'GetTasks' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Task"/> entities.</returns>
        public EntityQuery<Task> GetTasksQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Task>("GetTasks", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Task"/> entities using the 'GetTasksDueThisWeek' query.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Task"/> entities.</returns>
        public EntityQuery<Task> GetTasksDueThisWeekQuery(long userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            return base.CreateQuery<Task>("GetTasksDueThisWeek", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            return new DataContextEntityContainer();
        }
        
        internal sealed class DataContextEntityContainer : EntityContainer {
            
            public DataContextEntityContainer() {
                this.CreateEntitySet<Contact>();
                this.CreateEntitySet<Context>();
                this.CreateEntitySet<Priority>();
                this.CreateEntitySet<Project>();
                this.CreateEntitySet<TaskCategory>();
                this.CreateEntitySet<Task>();
            }
        }
    }
}
