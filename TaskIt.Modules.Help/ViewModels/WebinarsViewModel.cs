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
    /// Provides the data-backing for the webinars view.
    /// </summary>
    [Export]
    public class WebinarsViewModel : TasksWidgetViewModelBase
    {
        private Task _selectedItem;

        #region Constructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public WebinarsViewModel()
        {
            // Load data
            LoadData();

            // Reload our data when we enter the page                        
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);
        }

        // Refresh our data when we enter, if the event is from our own module type only
        private void OnPageEnter(ModuleEnum args)
        {
            // Webinars reload only when the Help module is entered. Messages for other modules
            // leave the list unchanged.
            if (args == ModuleEnum.Help)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            // The indicator is shown before the asynchronous load; OnWebinarsLoaded hides it
            // whether the load succeeds or fails.
            ShowBusyIndicator();
            DataProvider.GetCompletedWebinars(OnWebinarsLoaded);
        }

        #endregion

        /// <summary>
        /// Notifies any registered clients when the webinars are loaded.
        /// </summary>
        private void OnWebinarsLoaded(LoadOperation<Task> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(ErrorStrings.Message_LoadingWebinarsFailed, lo.Error.Message);
                // Marking the error as handled stops the load operation from throwing after this
                // callback returns.
                lo.MarkErrorAsHandled();
            }
            else
            {
                this.Webinars = lo.Entities;
                // Webinars is a plain auto-property, so the change must be raised here for the
                // view to pick up the new list.
                this.OnPropertyChanged(m => m.Webinars);
            }
            HideBusyIndicator();
        }

        #region Properties

        public IEnumerable<Task> Webinars { get; set; }

        public Task SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                // Description serves as the webinar's link. Deselecting sets SourceUrl back to
                // null.
                SourceUrl = _selectedItem != null ? _selectedItem.Description : null;
            }
        }
        #endregion
    }
}
