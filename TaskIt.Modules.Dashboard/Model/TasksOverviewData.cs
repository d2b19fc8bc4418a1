using System.Collections.Generic;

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
        /// Returns one fixed row of hard-coded counts; the list always has exactly one element,
        /// which the chart shows as a single category.
        /// </summary>
        public static List<TasksOverviewData> GetTasksOverview()
        {
            var overview = new List<TasksOverviewData>();

            overview.Add(new TasksOverviewData()
            {
                Overdue = 5,
                DueThisWeek = 10,
                DueThisMonth = 22,
                CompletedThisWeek = 3,
                CompletedThisMonth = 19
            });

            return overview;
        }
    }
}
