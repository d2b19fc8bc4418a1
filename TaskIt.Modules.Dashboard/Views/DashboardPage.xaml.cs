/*
 * Hosts the dashboard page and binds it to the DashboardPageViewModel that MEF injects.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using TaskIt.Modules.Dashboard.ViewModels;

namespace TaskIt.Modules.Dashboard.Views
{
    public partial class DashboardPage : UserControl
    {
        [Import]
        public DashboardPageViewModel PageViewModel { get; set; }

        public DashboardPage()
        {
            InitializeComponent();
            // This fills PageViewModel, which is null until then.
            CompositionInitializer.SatisfyImports(this);
            DataContext = PageViewModel;
        }
    }
}
