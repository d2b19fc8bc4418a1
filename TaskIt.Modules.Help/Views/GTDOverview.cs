namespace TaskIt.Modules.Help.Views
{
    using TaskIt.Modules.Help.ViewModels;
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System;
    using TaskIt.ViewModels;
    using TaskIt.Core;

    using TaskIt.Infrastructure;
    using TaskIt.Modules.Help.Assets.Resources;
    using TaskIt.Web;

    using System.ServiceModel.DomainServices.Client;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;

    public partial class GTDOverview : UserControl
    {
    
        [Import]
        public GTDOverviewViewModel ViewModel { get; set; }
    

        public GTDOverview()
        {
            InitializeComponent();
    
            // Imports are satisfied first because the NavigateToUrl subscription in OnLoaded
            // dereferences ViewModel and would throw on null.
            CompositionInitializer.SatisfyImports(this);
    
            DataContext = ViewModel;
            Loaded += new RoutedEventHandler(OnLoaded);
            Unloaded += new RoutedEventHandler(OnUnloaded);
        }


        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // ViewModel event handling: the view model is shared and outlives this view, so the
            // view listens to it only while it is shown.
            ViewModel.NavigateToUrl += new RoutedEventHandler(OnNavigateToUrl);

			// Focus waits for Loaded so that RadBook1 is already in the visual tree.
			Utils.SetFocus(RadBook1);
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            ViewModel.NavigateToUrl -= new RoutedEventHandler(OnNavigateToUrl);
        }

        /// <summary>
        /// Ignores the sender and event data. It always opens the same fixed site in a new browser
        /// window ("_blank").
        /// </summary>
        private static void OnNavigateToUrl(object sender, RoutedEventArgs e)
        {
            // Open a new window to the specified url.
            HtmlPage.Window.Navigate(new Uri("http://www.davidco.com/"), "_blank");
        }
    }
}
