/*
 * Hosts the overdue tasks widget. MEF supplies its view model through the Import, and that view
 * model becomes the data context.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using TaskIt.Modules.Dashboard.ViewModels;

namespace TaskIt.Modules.Dashboard.Views
{
    public partial class OverdueTasks : UserControl
    {
        [Import]
        public OverdueTasksViewModel ViewModel { get; set; }

        public OverdueTasks()
        {
            InitializeComponent();
            CompositionInitializer.SatisfyImports(this);
            DataContext = ViewModel;
        }
    }
}
