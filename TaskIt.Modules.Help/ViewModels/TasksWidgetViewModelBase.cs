/*
 * Base for the help widget view models: subclasses set SourceUrl, from the selected item's
 * Description, and OnViewHtml sends it through the default Messenger as ViewHtmlArgs, which
 * HelpPageViewModel turns into an absolute Uri.
 */
namespace TaskIt.Modules.Help.ViewModels
{
    using GalaSoft.MvvmLight.Messaging;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Browser;
    using TaskIt.Core;
    using TaskIt.Infrastructure;
    using TaskIt.ViewModels;
    using TaskIt.Web;

    public class TasksWidgetViewModelBase : WidgetViewModelBase
    {
        private string _sourceUrl;

        public void OnViewHtml()
        {
            // We need to send the link to the HelpPage view
            Messenger.Default.Send(new ViewHtmlArgs(SourceUrl));
        }

        #region Properties

        public string SourceUrl
        {
            get
            {
                return _sourceUrl;
            }
            set
            {
                _sourceUrl = value;
                OnPropertyChanged("SourceUrl");
            }
        }

        #endregion
    }
}
