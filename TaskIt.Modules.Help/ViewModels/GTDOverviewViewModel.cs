/*
 * Supplies the GTD overview view with its bindable content: nine large icon URIs, the localized
 * page titles and messages, a drop shadow effect, and a NavigateToUrl event. The view binds to
 * this instance as its DataContext, subscribes to NavigateToUrl while it is loaded and opens the
 * external page when the event fires. Calling OnNavigateToUrl raises that event through
 * NotifyNavigateToUrl, so a raise while no view is listening does nothing.
 */
namespace TaskIt.Modules.Help.ViewModels
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Browser;
    using System.ComponentModel.Composition;
    using TaskIt.Core;
    using TaskIt.Infrastructure;
    using TaskIt.Modules.Help.Assets.Resources;
    using TaskIt.Web;
    using System.Windows.Media.Effects;
    using GalaSoft.MvvmLight.Command;
    using System.Windows;

    /// <summary>
    /// Provides the data-backing for the GTDOverview view.
    /// </summary>
    [Export]
    public class GTDOverviewViewModel : TasksWidgetViewModelBase
    {
        private RelayCommand _navigateToUrlCommand;

        // Event handling
        #region Events
        public event RoutedEventHandler NavigateToUrl;
        #endregion

        /// <summary>
        /// Entry point for a navigation request; it passes no URL, because the handler in the
        /// overview view picks the target itself.
        /// </summary>
        public void OnNavigateToUrl()
        {
            NotifyNavigateToUrl();
        }

        /// <summary>
        /// Builds a new DropShadowEffect on every read rather than storing one, so each binding
        /// that reads the property gets its own instance.
        /// </summary>
        public Effect DropShadowEffect
        {
            get
            {
                // Define a DropShadowEffect.
                DropShadowEffect myDropShadowEffect = new DropShadowEffect();
                // A depth of 5.0 places the shadow five pixels from the element, and an opacity of
                // 0.5 draws it half transparent.
                myDropShadowEffect.ShadowDepth = 5.0;
                myDropShadowEffect.Opacity = .5;
                return myDropShadowEffect;
            }
        }


        /// <summary>
        /// Raises NavigateToUrl with this view model as sender and a plain RoutedEventArgs.
        /// </summary>
        public void NotifyNavigateToUrl()
        {
            // The event is null when no handler is attached, as after the overview view is
            // unloaded and removes its handler; invoking it then would throw a
            // NullReferenceException.
            if (NavigateToUrl != null)
            {
                NavigateToUrl(this, new RoutedEventArgs());
            }
        }

        #region Properties

        /// <summary>
        /// Each icon getter keeps no field of its own; it asks the base class's GetIconUri for a
        /// fixed name on every read, one name per GTD list.
        /// </summary>
        public Uri IconInboxUri
        {
            get { return GetIconUri("InboxLarge"); }
        }

        public Uri IconActionsUri
        {
            get { return GetIconUri("ActionsLarge"); }
        }

        public Uri IconWaitingUri
        {
            get { return GetIconUri("WaitingLarge"); }
        }

        public Uri IconSomedayUri
        {
            get { return GetIconUri("SomedayLarge"); }
        }

        public Uri IconTicklersUri
        {
            get { return GetIconUri("TicklersLarge"); }
        }

        public Uri IconReferenceUri
        {
            get { return GetIconUri("ReferenceLarge"); }
        }

        public Uri IconProjectsUri
        {
            get { return GetIconUri("ProjectsLarge"); }
        }

        public Uri IconContextsUri
        {
            get { return GetIconUri("ContextsLarge"); }
        }

        public Uri IconContactsUri
        {
            get { return GetIconUri("ContactsLarge"); }
        }
        #endregion //Properties

        #region Localized Resources

        #region Message Strings
        /// <summary>
        /// The localized text getters pass straight through to GTDOverviewStrings so the view can
        /// bind to them through its DataContext; the page title and message getters come in pairs
        /// for the same nine lists as the icons.
        /// </summary>
        public string ResourceMessageGTDOverview1
        {
            get { return GTDOverviewStrings.Message_GTDOverview1; }
        }

        public string ResourceMessageGTDOverview2
        {
            get { return GTDOverviewStrings.Message_GTDOverview2; }
        }

        public string ResourceLinkGettingThingsDone
        {
            get { return GTDOverviewStrings.Link_GettingThingsDone; }
        }

        public string ResourceTitleGTDOverview
        {
            get { return GTDOverviewStrings.Title_GTDOverview; }
        }

        public string ResourcePageTitleInbox
        {
            get { return GTDOverviewStrings.PageTitle_Inbox; }
        }

        public string ResourcePageTitleActions
        {
            get { return GTDOverviewStrings.PageTitle_Actions; }
        }

        public string ResourcePageTitleWaiting
        {
            get { return GTDOverviewStrings.PageTitle_Waiting; }
        }

        public string ResourcePageTitleSomeday
        {
            get { return GTDOverviewStrings.PageTitle_Someday; }
        }
        
        public string ResourcePageTitleTicklers
        {
            get { return GTDOverviewStrings.PageTitle_Ticklers; }
        }

        public string ResourcePageTitleReference
        {
            get { return GTDOverviewStrings.PageTitle_Reference; }
        }

        public string ResourcePageTitleProjects
        {
            get { return GTDOverviewStrings.PageTitle_Projects; }
        }

        public string ResourcePageTitleContexts
        {
            get { return GTDOverviewStrings.PageTitle_Contexts; }
        }

        public string ResourcePageTitleContacts
        {
            get { return GTDOverviewStrings.PageTitle_Contacts; }
        }

        public string ResourceMessageInbox
        {
            get { return GTDOverviewStrings.Message_Inbox; }
        }

        public string ResourceMessageActions
        {
            get { return GTDOverviewStrings.Message_Actions; }
        }

        public string ResourceMessageWaiting
        {
            get { return GTDOverviewStrings.Message_Waiting; }
        }

        public string ResourceMessageSomeday
        {
            get { return GTDOverviewStrings.Message_Someday; }
        }

        public string ResourceMessageTicklers
        {
            get { return GTDOverviewStrings.Message_Ticklers; }
        }

        public string ResourceMessageReference
        {
            get { return GTDOverviewStrings.Message_Reference; }
        }

        public string ResourceMessageProjects
        {
            get { return GTDOverviewStrings.Message_Projects; }
        }

        public string ResourceMessageContexts
        {
            get { return GTDOverviewStrings.Message_Contexts; }
        }

        public string ResourceMessageContacts
        {
            get { return GTDOverviewStrings.Message_Contacts; }
        }

        public string ResourceTitleTheEnd
        {
            get { return GTDOverviewStrings.Title_TheEnd; }
        }
        #endregion //Message Strings
        #endregion //Localized Resources

    }
}
