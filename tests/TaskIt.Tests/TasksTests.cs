/*
 * Tests the tasks page view model. CreatePage builds each page from a new MEF container, so every
 * call gets a fresh page with its own messenger subscriptions. The tests drive the page through
 * Messenger.Default with new-entity, edit-entity and navigation messages. They read its replies
 * from its form events, its Mode and the captured Screen. A last test uses reflection over four
 * assemblies to check every resource string.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using GalaSoft.MvvmLight.Messaging;
using TaskIt.Infrastructure;
using TaskIt.Modules.Tasks.ViewModels;
using TaskIt.ViewModels;
using Xunit;

namespace TaskIt.Tests
{
    public class TasksTests : TestServer
    {
        private TasksPageViewModel CreatePage()
        {
            // A new container on each call, so no page is shared between calls.
            return new CompositionContainer(new AssemblyCatalog(typeof(TasksPageViewModel).Assembly)).GetExportedValue<TasksPageViewModel>();
        }

        [Fact]
        public void TasksPageAnnouncesItsDataOnceAllFiveSetsHaveLoaded()
        {
            int dataLoaded = 0;
            // Registered before the page is created, so a DataLoadedArgs sent while the page is
            // built is counted; the expected single count means one announcement for all five
            // sets.
            Messenger.Default.Register<DataLoadedArgs>(this, args => dataLoaded++);

            CreatePage();

            Assert.Equal(1, dataLoaded);
        }

        [Fact]
        public void TasksPageOpensTheFormOfTheEntityTypeAsked()
        {
            var page = CreatePage();
            string shown = null;
            page.ViewProjectForm += (s, e) => shown = "Project";
            page.ViewContextForm += (s, e) => shown = "Context";
            page.ViewContactForm += (s, e) => shown = "Contact";

            Messenger.Default.Send(new NewEntityArgs { EntityType = EntityType.Context });
            Assert.Equal("Context", shown);
            // A new-entity message sets Mode to New, and an edit message sets it to Edit, along
            // with raising the form event.
            Assert.Equal(ItemMode.New, page.Mode);

            Messenger.Default.Send(new EditEntityArgs { EntityType = EntityType.Contact });
            Assert.Equal("Contact", shown);
            Assert.Equal(ItemMode.Edit, page.Mode);

            Messenger.Default.Send(new NewEntityArgs { EntityType = EntityType.Project });
            Assert.Equal("Project", shown);

            // A type without a form of its own shows none.
            shown = null;
            // 99 is cast to a value outside the named members.
            Messenger.Default.Send(new EditEntityArgs { EntityType = (EntityType)99 });
            Assert.Null(shown);
        }

        [Fact]
        public void TasksPageGreetsOnArrivalAtTheTasksModuleOnly()
        {
            CreatePage();

            Messenger.Default.Send(new NavigateToModuleArgs { Module = ModuleEnum.Help });
            // Navigating to Help writes nothing.
            Assert.Equal("", Screen.ToString());
            Messenger.Default.Send(new NavigateToModuleArgs { Module = ModuleEnum.Tasks });
            // Trim removes whitespace such as a trailing line ending before the greeting is
            // compared.
            Assert.Equal("You have arrived", Screen.ToString().Trim());
        }

        [Fact]
        public void EveryResourceStringHasItsValue()
        {
            var assemblies = new[] { typeof(WidgetViewModelBase), typeof(TasksPageViewModel), typeof(Modules.Help.ViewModels.HelpPageViewModel), typeof(Modules.Dashboard.ViewModels.DashboardPageViewModel) }.Select(t => t.Assembly);
            // Takes every type whose name ends in Strings and all of its static string properties,
            // public or not.
            var properties = assemblies.SelectMany(a => a.GetTypes()).Where(t => t.Name.EndsWith("Strings"))
                .SelectMany(t => t.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)).Where(p => p.PropertyType == typeof(string)).ToList();

            // The expected total is summed class by class, so adding or removing a string in any
            // of these classes changes it.
            Assert.Equal(30 + 23 + 4 + 1 + 3 + 5 + 4 + 1, properties.Count);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null, null)), p.DeclaringType.Name + "." + p.Name));
            // Spot-checks one value besides the non-empty check.
            Assert.Equal("Move to", typeof(Modules.Tasks.Assets.Resources.TasksStrings).GetProperty("Command_MoveTo").GetValue(null, null));
        }
    }
}
