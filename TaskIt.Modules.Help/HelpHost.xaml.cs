/*
 * Registers the Help module's page: PageMetadata ties this DynamicPage to the Help.dyn.xaml URI
 * and ModuleEnum.Help, and the constructor only loads its markup.
 */
namespace TaskIt.Modules.Help
{
    using GalaSoft.MvvmLight.Command;
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Controls;
    using DynamicNavigation;
    using TaskIt.Infrastructure;
    using TaskIt.Modules.Help.ViewModels;
    
    [PageMetadata(NavigateUri = "/TaskIt.Modules.Help;component/Help.dyn.xaml"
        , Module = ModuleEnum.Help)]
    public partial class HelpHost : DynamicPage
    {
    
        public HelpHost()
        {
            InitializeComponent();
        }
    }
}
