using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;

namespace TaskIt.ViewModels
{
    /// <summary>
    /// Base class of the widgets: a busy indicator while data loads, and events that tell the view
    /// when data has loaded or a link should be shown.
    /// </summary>
    public class WidgetViewModelBase : TaskItViewModelBase
    {
        private bool _isBusy;

        #region Events
        public event RoutedEventHandler DataLoaded;
        public event RoutedEventHandler ViewHtml;
        #endregion

        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                _isBusy = value;
                OnPropertyChanged("IsBusy");
            }
        }

        protected void ShowBusyIndicator()
        {
            IsBusy = true;
        }

        protected void HideBusyIndicator()
        {
            IsBusy = false;
        }

        public void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        public void NotifyDataLoaded()
        {
            if (DataLoaded != null)
            {
                DataLoaded(this, new RoutedEventArgs());
            }
        }

        public void NotifyViewHtml()
        {
            if (ViewHtml != null)
            {
                ViewHtml(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// The address of an icon in TaskIt's Assets/Icons folder.
        /// </summary>
        public Uri GetIconUri(string iconName)
        {
            return new Uri("/TaskIt;component/Assets/Icons/" + iconName + ".png", UriKind.Relative);
        }

        /// <summary>
        /// Called when a submit the widget started has completed; widgets that submit override it.
        /// </summary>
        public virtual void OnSubmitCompleted(SubmitOperation so)
        {
        }
    }
}
