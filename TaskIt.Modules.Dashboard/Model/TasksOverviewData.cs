using System;
using System.Collections.Generic;
using System.Linq;

using TaskIt.Web;

namespace TaskIt.Modules.Dashboard.Model
{
    public class TasksOverviewData
    {
        public int Overdue { get; set; }
        public int DueThisWeek { get; set; }
        public int DueThisMonth { get; set; }
        public int CompletedThisWeek { get; set; }
        public int CompletedThisMonth { get; set; }

        /// <summary>
        /// Counts the tasks into one row: open ones by due date, completed ones by completion date,
        /// in the current Sunday-to-Saturday week and calendar month. The list always has exactly
        /// one element, which the chart shows as a single category.
        /// </summary>
        public static List<TasksOverviewData> GetTasksOverview(IEnumerable<Task> tasks)
        {
            DateTime today = DateTime.Today;
            DateTime startOfWeek = today.AddDays(-(int)today.DayOfWeek);
            DateTime startOfMonth = new DateTime(today.Year, today.Month, 1);
            Func<DateTime?, bool> inWeek = d => d >= startOfWeek && d < startOfWeek.AddDays(7);
            Func<DateTime?, bool> inMonth = d => d >= startOfMonth && d < startOfMonth.AddMonths(1);
            var open = tasks.Where(t => !t.IsComplete).ToList();
            var completed = tasks.Where(t => t.IsComplete).ToList();

            var overview = new List<TasksOverviewData>();

            overview.Add(new TasksOverviewData()
            {
                Overdue = open.Count(t => t.DueDate < today),
                DueThisWeek = open.Count(t => inWeek(t.DueDate)),
                DueThisMonth = open.Count(t => inMonth(t.DueDate)),
                CompletedThisWeek = completed.Count(t => inWeek(t.CompletionDate)),
                CompletedThisMonth = completed.Count(t => inMonth(t.CompletionDate))
            });

            return overview;
        }
    }
}
