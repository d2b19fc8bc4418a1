/*
 * Shows the video list: it imports VideosViewModel through MEF, binds it as DataContext, and on a
 * grid cell double-click asks it to send its SourceUrl to the help page.
 */
namespace TaskIt.Modules.Help.Views
{
    using TaskIt.Modules.Help.ViewModels;
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Telerik.Windows;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;

    
    public partial class Videos : UserControl
    {
    
        [Import]
        public VideosViewModel ViewModel { get; set; }
    
    
        public Videos()
        {
            InitializeComponent();
    
            // Establish the view-model
            CompositionInitializer.SatisfyImports(this);
            // SatisfyImports must run first, or ViewModel would still be null here and in
            // OnCellDoubleClick.
            DataContext = ViewModel;
            grdData.AddHandler(GridViewCellBase.CellDoubleClickEvent, new System.EventHandler<RadRoutedEventArgs>(OnCellDoubleClick));
        }

        private void OnCellDoubleClick(object sender, RadRoutedEventArgs e)
        {
            ViewModel.OnViewHtml();
        }
    }
}
