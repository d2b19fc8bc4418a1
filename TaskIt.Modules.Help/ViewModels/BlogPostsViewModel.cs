namespace TaskIt.Modules.Help.ViewModels
{
    using GalaSoft.MvvmLight.Messaging;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Browser;
    using System.ComponentModel.Composition;
    using TaskIt.Core;
    using TaskIt.Infrastructure;
    using TaskIt.Modules.Help.Assets.Resources;
    using TaskIt.Web;

    /// <summary>
    /// Provides the data-backing for the blog posts view.
    /// </summary>
    [Export]
    public class BlogPostsViewModel : TasksWidgetViewModelBase
    {
        private Task _selectedItem;

        #region Constructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public BlogPostsViewModel()
        {
            // Load data
            LoadData();

            // Reload our data when we enter the page                        
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);
        }

        // Refresh our data when we enter, if the event is from our own module type only
        private void OnPageEnter(ModuleEnum args)
        {
            // Only a Help entry message reloads the posts. Entries to other modules are ignored,
            // so they cost no server call.
            if (args == ModuleEnum.Help)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            // The indicator is shown before the asynchronous load; OnBlogPostsLoaded hides it
            // whether the load succeeds or fails.
            ShowBusyIndicator();
            DataProvider.GetCompletedBlogPosts(OnBlogPostsLoaded);
        }

        #endregion

        /// <summary>
        /// Notifies any registered clients when the blog posts are loaded.
        /// </summary>
        private void OnBlogPostsLoaded(LoadOperation<Task> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(ErrorStrings.Message_LoadingBlogPostsFailed, lo.Error.Message);
                // Without MarkErrorAsHandled, the failed load operation would throw after this
                // callback.
                lo.MarkErrorAsHandled();
            }
            else
            {
                this.BlogPosts = lo.Entities;
                // BlogPosts has no setter notification, so bound lists learn of new data only
                // through this call.
                this.OnPropertyChanged(m => m.BlogPosts);
            }
            HideBusyIndicator();
        }

        #region Properties
        public IEnumerable<Task> BlogPosts { get; set; }

        public Task SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                // The post's Description serves as its link. A null selection resets SourceUrl to
                // null.
                SourceUrl = _selectedItem != null ? _selectedItem.Description : null;
            }
        }
        #endregion
    }
}
