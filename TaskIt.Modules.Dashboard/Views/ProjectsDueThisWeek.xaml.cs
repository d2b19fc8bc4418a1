/*
 * Hosts the projects-due-this-week calendar, bound to an imported view model.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using TaskIt.Modules.Dashboard.ViewModels;

namespace TaskIt.Modules.Dashboard.Views
{
    public partial class ProjectsDueThisWeek : UserControl
    {
        [Import]
        public ProjectsDueThisWeekViewModel ViewModel { get; set; }

        public ProjectsDueThisWeek()
        {
            InitializeComponent();
            // SatisfyImports fills ViewModel, so it must run before DataContext is set.
            CompositionInitializer.SatisfyImports(this);
            DataContext = ViewModel;

        }
    }
}
