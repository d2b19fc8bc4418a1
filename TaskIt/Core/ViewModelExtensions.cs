using System;
using System.Linq.Expressions;

using TaskIt.ViewModels;

namespace TaskIt.Core
{
    public static class ViewModelExtensions
    {
        /// <summary>
        /// Raises PropertyChanged for the property that the expression names, as in
        /// this.OnPropertyChanged(m => m.Items).
        /// </summary>
        public static void OnPropertyChanged<TViewModel, TProperty>(this TViewModel viewModel, Expression<Func<TViewModel, TProperty>> property)
            where TViewModel : WidgetViewModelBase
        {
            viewModel.OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
