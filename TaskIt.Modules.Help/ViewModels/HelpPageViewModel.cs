namespace TaskIt.Modules.Help.ViewModels
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.ComponentModel.Composition;

    using TaskIt.Core;
    using TaskIt.Infrastructure;
    using TaskIt.ViewModels;
    using System.Windows;

    /// <summary>
    /// Backs the help page. It takes links sent by the help lists and exposes them as HtmlSourceUri
    /// for the viewer.
    /// </summary>
    [Export]
    public class HelpPageViewModel : WidgetViewModelBase
    {
        private Uri _htmlSourceUri;

        #region Constructors
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public HelpPageViewModel()
        {
            // Listen to view ready actions
            Messenger.Default.Register<ViewHtmlArgs>(this, OnViewHtml);
        }

        private void OnViewHtml(ViewHtmlArgs args)
        {
            // A double-click with no row selected sends no link; the page keeps what it shows
            if (args.SourceUrl == null)
            {
                return;
            }

            // We want to create a link and navigate to it
            HtmlSourceUri = new Uri(args.SourceUrl, UriKind.Absolute);
            NotifyViewHtml();
        }
        #endregion //Constructors

        #region Properties
        public Uri HtmlSourceUri
        {
            get
            {
                return _htmlSourceUri;
            }
            set
            {
                _htmlSourceUri = value;
                OnPropertyChanged("HtmlSourceUri");
            }
        }
        #endregion //Properties

        #region Localized Resources
        /// <summary>
        /// Titles of the four help panels, read from HelpStrings for the current UI culture on
        /// every get.
        /// </summary>
        public string ResourceWidgetTitleGTDOverview
        {
            get { return Assets.Resources.HelpStrings.WidgetTitle_GTDOverview; }
        }

        public string ResourceWidgetTitleBlogPosts
        {
            get { return Assets.Resources.HelpStrings.WidgetTitle_BlogPosts; }
        }

        public string ResourceWidgetTitleVideos
        {
            get { return Assets.Resources.HelpStrings.WidgetTitle_Videos; }
        }

        public string ResourceWidgetTitleWebinars
        {
            get { return Assets.Resources.HelpStrings.WidgetTitle_Webinars; }
        }
        #endregion
    }
}
