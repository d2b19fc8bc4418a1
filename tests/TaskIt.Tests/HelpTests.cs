/*
 * Tests the help module's view models, taken from a MEF container over that module's assembly. One
 * theory runs the same checks over the blog post, video and webinar lists. It reads each list and
 * sets its selection by reflection, because each type names its list property differently, and it
 * uses TasksWidgetViewModelBase for the members they share. Selecting a task sets SourceUrl from
 * its Description, and OnViewHtml hands that link to the HelpPageViewModel from the same
 * container, which raises ViewHtml. The other tests check the resource texts, that the icon files
 * exist in the source tree, and the widget titles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using TaskIt.Infrastructure;
using TaskIt.Modules.Help.ViewModels;
using TaskIt.Web;
using Xunit;

namespace TaskIt.Tests
{
    public class HelpTests : TestServer
    {
        private readonly CompositionContainer _container = new CompositionContainer(new AssemblyCatalog(typeof(HelpPageViewModel).Assembly));

        [Theory]
        [InlineData(typeof(BlogPostsViewModel), "BlogPosts", "Older post,Newer post", "Loading the blog posts failed")]
        [InlineData(typeof(VideosViewModel), "Videos", "A video", "Loading the videos failed")]
        [InlineData(typeof(WebinarsViewModel), "Webinars", "A webinar", "Loading the webinars failed")]
        public void HelpListShowsCompletedItemsAndSendsTheSelectedLinkToTheHelpPage(Type viewModelType, string listName, string names, string loadError)
        {
            // GetExports takes the runtime type from InlineData, which the generic
            // GetExportedValue cannot.
            var list = (TasksWidgetViewModelBase)_container.GetExports(viewModelType, null, null).Single().Value;
            var helpPage = _container.GetExportedValue<HelpPageViewModel>();
            // listName names the collection property, for example "Videos" on VideosViewModel.
            Func<IEnumerable<Task>> items = () => (IEnumerable<Task>)viewModelType.GetProperty(listName).GetValue(list, null);
            Action<Task> select = task => viewModelType.GetProperty("SelectedItem").SetValue(list, task, null);
            bool viewHtmlRaised = false;
            helpPage.ViewHtml += (s, e) => viewHtmlRaised = true;

            // names is the expected list joined by commas in order, such as "Older post,Newer
            // post".
            Assert.Equal(names, string.Join(",", items().Select(t => t.Name)));
            Assert.False(list.IsBusy);

            Task first = items().First();
            select(first);
            Assert.Equal(first.Description, list.SourceUrl);
            list.OnViewHtml();
            // The help page turns the Description into a Uri, so each item's Description must hold
            // a valid URL.
            Assert.Equal(new Uri(first.Description), helpPage.HtmlSourceUri);
            Assert.True(viewHtmlRaised);
            select(null);
            Assert.Null(list.SourceUrl);
            // A double-click with no row selected leaves the help page's link as it was.
            list.OnViewHtml();
            Assert.Equal(new Uri(first.Description), helpPage.HtmlSourceUri);

            // Only entering the help page reloads; a failed load shows the error and is no longer busy.
            BreakServer();
            // Entering the dashboard writes nothing, so these lists do not reload there even
            // though the server is broken.
            Messenger.Default.Send(ModuleEnum.DashboardPage);
            Assert.Equal("", Screen.ToString());
            Messenger.Default.Send(ModuleEnum.Help);
            Assert.Contains(loadError, Screen.ToString());
            Assert.False(list.IsBusy);
        }

        [Fact]
        public void GTDOverviewShowsItsTextsAndIconsAndAsksToOpenTheGTDSite()
        {
            var overview = _container.GetExportedValue<GTDOverviewViewModel>();
            // Climbs five folders from the test output folder to the folder that holds the TaskIt
            // project; the icon check depends on that layout.
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..");
            bool navigated = false;
            overview.NavigateToUrl += (s, e) => navigated = true;

            Assert.Equal("An Overview of GTD", overview.ResourceTitleGTDOverview);
            Assert.Equal("Someday/Maybe", overview.ResourcePageTitleSomeday);
            // Every public property whose name starts with Resource must be a non-empty string;
            // the property name serves as the failure message.
            foreach (var property in typeof(GTDOverviewViewModel).GetProperties().Where(p => p.Name.StartsWith("Resource")))
            {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(overview, null)), property.Name);
            }
            foreach (var property in typeof(GTDOverviewViewModel).GetProperties().Where(p => p.Name.StartsWith("Icon")))
            {
                var icon = ((Uri)property.GetValue(overview, null)).OriginalString;
                // The icon path is cut from its "Assets" segment onward and joined under TaskIt,
                // so anything before that segment is ignored; a path with no "Assets" makes
                // Substring throw.
                Assert.True(File.Exists(Path.Combine(root, "TaskIt", icon.Substring(icon.IndexOf("Assets")))), icon);
            }

            overview.OnNavigateToUrl();
            Assert.True(navigated);
        }

        [Fact]
        public void HelpPageTitlesItsWidgets()
        {
            var helpPage = _container.GetExportedValue<HelpPageViewModel>();

            // The titles are compared exactly as written, including their differing capitals and
            // punctuation.
            Assert.Equal(
                new[] { "An Overview Of GTD", "David Co Recent Blog Posts", "David Co. Recent Videos", "Upcoming Webinars" },
                new[] { helpPage.ResourceWidgetTitleGTDOverview, helpPage.ResourceWidgetTitleBlogPosts, helpPage.ResourceWidgetTitleVideos, helpPage.ResourceWidgetTitleWebinars });
        }
    }
}
