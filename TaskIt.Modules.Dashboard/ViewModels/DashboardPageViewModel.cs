using System.ComponentModel.Composition;

using TaskIt.ViewModels;

namespace TaskIt.Modules.Dashboard.ViewModels
{
    /// <summary>
    /// The dashboard page's data context; each widget on the page has a view model of its own.
    /// </summary>
    [Export]
    public class DashboardPageViewModel : TaskItViewModelBase
    {
    }
}
