using GalaSoft.MvvmLight;

using TaskIt.Infrastructure;

namespace TaskIt.ViewModels
{
    /// <summary>
    /// Base class of TaskIt's view models: property change notification and the mode of the item
    /// being shown.
    /// </summary>
    public class TaskItViewModelBase : ViewModelBase
    {
        private ItemMode _mode;

        public ItemMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
                RaisePropertyChanged("Mode");
            }
        }
    }
}
