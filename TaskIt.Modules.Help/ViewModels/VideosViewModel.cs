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
    /// Provides the data-backing for the Videos view.
    /// </summary>
    [Export]
    public class VideosViewModel : TasksWidgetViewModelBase
    {
        private Task _selectedItem;

        #region Constructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public VideosViewModel()
        {
            // Load data
            LoadData();

            // Reload our data when we enter the page                        
            Messenger.Default.Register<ModuleEnum>(this, OnPageEnter);
        }

        // Refresh our data when we enter, if the event is from our own module type only
        private void OnPageEnter(ModuleEnum args)
        {
            // Every module entry is broadcast as a ModuleEnum. Only Help entries reload, so
            // entering other pages starts no video load.
            if (args == ModuleEnum.Help)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            // The indicator is shown before the asynchronous load; OnVideosLoaded hides it
            // whether the load succeeds or fails.
            ShowBusyIndicator();
            DataProvider.GetCompletedVideos(OnVideosLoaded);
        }

        #endregion

        /// <summary>
        /// Notifies any registered clients when the videos are loaded.
        /// </summary>
        private void OnVideosLoaded(LoadOperation<Task> lo)
        {
            if (lo.HasError)
            {
                Utils.ShowErrorMessage(ErrorStrings.Message_LoadingVideosFailed, lo.Error.Message); 
                // Marking the error as handled keeps the load operation from throwing once this
                // callback returns.
                lo.MarkErrorAsHandled();
            }
            else
            {
                this.Videos = lo.Entities;
                // Videos is an auto-property with no notification of its own, so the grid is told
                // of each reload here.
                this.OnPropertyChanged(m => m.Videos);
            }
            HideBusyIndicator();
        }

        #region Properties
        public IEnumerable<Task> Videos { get; set; }
    
        public Task SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                // A video's Description is used as its link. Clearing the selection clears
                // SourceUrl, so OnViewHtml then sends null.
                SourceUrl = _selectedItem != null ? _selectedItem.Description : null;
            }
        }
        #endregion
    }
}
