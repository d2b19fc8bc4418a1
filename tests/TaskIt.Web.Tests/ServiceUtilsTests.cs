/*
 * Tests the ServiceUtils helpers and the entity factory methods on in-memory data, with no
 * database. NewTask builds a task through Task.CreateTask and then sets only the two dates that
 * the query reads.
 */
using System;
using System.Data;
using System.Linq;
using TaskIt.Web.Models;
using TaskIt.Web.Services;
using Xunit;

namespace TaskIt.Web.Tests
{
    public class ServiceUtilsTests
    {
        private static Task NewTask(long id, DateTime? due, DateTime? completed)
        {
            var task = Task.CreateTask(id, "Task " + id, 1, 1, 1, 1, 1, 1, DateTime.Today, DateTime.Today);
            task.DueDate = due;
            task.CompletionDate = completed;
            return task;
        }

        [Fact]
        public void CompleteTasksQueryFiltersByDueAndCompletionAndOrders()
        {
            var today = DateTime.Today;
            var tasks = new[]
            {
                NewTask(1, today.AddDays(3), null),
                NewTask(2, null, null),
                NewTask(3, today.AddDays(1), null),
                NewTask(4, today.AddDays(2), today.AddDays(-1)),
                NewTask(5, null, today.AddDays(-5)),
            }.AsQueryable();

            // showCompleted chooses completed or open tasks; showDue keeps only tasks that have a
            // due date.
            Func<bool, bool, long[]> ids = (showCompleted, showDue) =>
                ServiceUtils.GetCompleteTasksQuery(tasks, showCompleted, showDue).Select(t => t.ID).ToArray();

            // Open tasks sort by due date, nulls first; completed ones by completion date.
            Assert.Equal(new long[] { 2, 3, 1 }, ids(false, false));
            // Task 2 is dropped for having no due date, leaving 3 (tomorrow) before 1 (in three
            // days).
            Assert.Equal(new long[] { 3, 1 }, ids(false, true));
            // Task 5, completed five days ago, sorts before task 4, completed yesterday.
            Assert.Equal(new long[] { 5, 4 }, ids(true, false));
            Assert.Equal(new long[] { 4 }, ids(true, true));
        }

        [Fact]
        public void CurrentWeekRunsFromSundayToSaturdayAroundToday()
        {
            var start = ServiceUtils.GetStartOfCurrentWeek();
            var end = ServiceUtils.GetEndOfCurrentWeek();

            Assert.Equal(DayOfWeek.Sunday, start.DayOfWeek);
            // The start has no time part.
            Assert.Equal(start.Date, start);
            Assert.Equal(DayOfWeek.Saturday, end.DayOfWeek);
            // The end is the last millisecond before the next Sunday.
            Assert.Equal(start.AddDays(7).AddMilliseconds(-1), end);
            Assert.InRange(DateTime.Now, start, end);
        }

        [Fact]
        public void EntityFactoriesRejectMissingRequiredValues()
        {
            // A null second argument, which is the name in the task factory, makes both factories
            // throw ConstraintException instead of returning an entity.
            Assert.Throws<ConstraintException>(() => Project.CreateProject(1, null, 1, DateTime.Today, DateTime.Today));
            Assert.Throws<ConstraintException>(() => Task.CreateTask(1, null, 1, 1, 1, 1, 1, 1, DateTime.Today, DateTime.Today));
        }
    }
}
