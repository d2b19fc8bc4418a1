/*
 * Tests the server's DataService queries against a small XML file. Before each test, the
 * constructor writes the file with due and completion dates relative to the current week, so the
 * expected IDs hold on any day. IDs reduces each query result to its task IDs in order, which
 * checks both the filter and the sort.
 */
using System;
using System.IO;
using System.Linq;
using SqlServer;
using TaskIt.Web.Models;
using TaskIt.Web.Services;
using Xunit;

namespace TaskIt.Web.Tests
{
    public class DataServiceTests
    {
        private readonly DataService _service = new DataService();
        /// <summary>
        /// The week start that the file's dates are built from.
        /// </summary>
        private readonly DateTime _startOfWeek = ServiceUtils.GetStartOfCurrentWeek();

        public DataServiceTests()
        {
            // Dates are days from the start of the current week, written as days from today.
            int sunday = (int)(_startOfWeek - DateTime.Today).TotalDays;
            // The format slots are days from today: {0} this week's Sunday, {1} the day before it,
            // {2} this Saturday, {3} next Sunday; on a Wednesday sunday is -3, giving -3, -4, 3
            // and 4. The other numbers, such as -30, are also days from today.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, string.Format(@"<TaskIt>
  <TaskCategory ID='1' Name='Next Action' /><TaskCategory ID='7' Name='Blog Post' /><TaskCategory ID='8' Name='Video' /><TaskCategory ID='9' Name='Webinar' />
  <Task ID='1' Name='late in week' UserID='1' TaskCategoryID='1' DueDate='{2}' CreatedDate='0' ModifiedDate='0' />
  <Task ID='2' Name='early in week' UserID='1' TaskCategoryID='1' DueDate='{0}' CreatedDate='0' ModifiedDate='0' />
  <Task ID='3' Name='done in week' UserID='1' TaskCategoryID='1' DueDate='{0}' CompletionDate='0' CreatedDate='0' ModifiedDate='0' />
  <Task ID='4' Name='other user' UserID='2' TaskCategoryID='1' DueDate='{0}' CreatedDate='0' ModifiedDate='0' />
  <Task ID='5' Name='next week' UserID='1' TaskCategoryID='1' DueDate='{3}' CreatedDate='0' ModifiedDate='0' />
  <Task ID='6' Name='last week' UserID='1' TaskCategoryID='1' DueDate='{1}' CreatedDate='0' ModifiedDate='0' />
  <Task ID='7' Name='overdue' UserID='1' TaskCategoryID='1' DueDate='-30' CreatedDate='0' ModifiedDate='0' />
  <Task ID='8' Name='done late' UserID='1' TaskCategoryID='1' DueDate='-2' CompletionDate='-1' CreatedDate='0' ModifiedDate='0' />
  <Task ID='9' Name='undated' UserID='1' TaskCategoryID='1' CreatedDate='0' ModifiedDate='0' />
  <Task ID='10' Name='new post' Description='http://b/2' UserID='1' TaskCategoryID='7' CompletionDate='-1' CreatedDate='0' ModifiedDate='0' />
  <Task ID='11' Name='old post' Description='http://b/1' UserID='1' TaskCategoryID='7' CompletionDate='-9' CreatedDate='0' ModifiedDate='0' />
  <Task ID='12' Name='draft post' UserID='1' TaskCategoryID='7' CreatedDate='0' ModifiedDate='0' />
  <Task ID='13' Name='video' UserID='1' TaskCategoryID='8' CompletionDate='-3' CreatedDate='0' ModifiedDate='0' />
</TaskIt>", sunday, sunday - 1, sunday + 6, sunday + 7));
            Database.Open(path);
        }

        private static long[] IDs(IQueryable<Task> tasks)
        {
            return tasks.Select(t => t.ID).ToArray();
        }

        [Fact]
        public void TasksDueThisWeekAreTheUsersOpenTasksInsideTheWeekByDueDate()
        {
            // For user 1 only tasks 2 and 1 qualify: task 3 is completed and tasks 5 and 6 fall
            // outside the week. They come earliest due first. User 2 sees only task 4.
            Assert.Equal(new long[] { 2, 1 }, IDs(_service.GetTasksDueThisWeek(1)));
            Assert.Equal(new long[] { 4 }, IDs(_service.GetTasksDueThisWeek(2)));
        }

        [Fact]
        public void OverdueTasksAreOpenTasksDueBeforeToday()
        {
            // The week's Sunday task is overdue too, unless today is that Sunday.
            var expected = DateTime.Today.DayOfWeek == DayOfWeek.Sunday ? new long[] { 7, 6 } : new long[] { 7, 6, 2 };

            // Oldest due date first: 7 at -30 days, then 6 the Saturday before. Task 8 is left out
            // as completed and task 9 for having no due date.
            Assert.Equal(expected, IDs(_service.GetOverdueTasks(1)));
        }

        [Fact]
        public void HelpListsKeepTheCompletedItemsOfTheirKindByCompletionDate()
        {
            // Only completed items of each kind are listed: draft post 12 has no completion date.
            // Task 11, completed 9 days ago, comes before 10, completed yesterday. No task has the
            // webinar category, so that list is empty.
            Assert.Equal(new long[] { 11, 10 }, IDs(_service.GetCompletedBlogPosts()));
            Assert.Equal(new long[] { 13 }, IDs(_service.GetCompletedVideos()));
            Assert.Empty(_service.GetCompletedWebinars());
        }

        [Fact]
        public void UpdatedTaskIsSeenByTheNextQuery()
        {
            // Builds a detached task with ID 2, which the file has due this Sunday; giving it a
            // completion date takes it off the week's list.
            var task = Task.CreateTask(2, "early in week", 0, 0, 0, 1, 1, 0, DateTime.Today, DateTime.Today);
            task.DueDate = _startOfWeek;
            task.CompletionDate = DateTime.Today;

            _service.UpdateTask(task);

            // A new DataService confirms that the change was stored, not only held by the service
            // that saved it.
            Assert.Equal(new long[] { 1 }, IDs(new DataService().GetTasksDueThisWeek(1)));
        }
    }
}
