using System;
using System.Linq;
using TaskIt.Web.Models;

namespace TaskIt.Web.Services
{
    public static class ServiceUtils
    {
        public static IQueryable<Task> GetCompleteTasksQuery(IQueryable<Task> query, bool showCompleted, bool showDue)
        {

            if (showDue)
            {
                //Show only tasks with a due date
                query = query.Where(t => t.DueDate != null);
            }

            // The due-date filter above still applies here, so both flags combine; open tasks sort
            // by due date, completed ones by completion date.
            if (!showCompleted)
            {
                //Show only non-completed tasks

                return query.Where(t => t.CompletionDate == null).OrderBy(t => t.DueDate);
            }
            else
            {

                return query.Where(t => t.CompletionDate != null).OrderBy(t => t.CompletionDate);
            }
            
        }

        public static DateTime GetStartOfCurrentWeek()
        {
            // DayOfWeek counts Sunday as 0, so weeks run Sunday to Saturday; on a Wednesday (3)
            // this steps back three days to Sunday. The clock is read once, so the weekday and the
            // date it is taken from are the same day.
            DateTime now = DateTime.Now;
            int dayOfWeek =(int) now.DayOfWeek;

            DateTime startOfWeek = now.Subtract(TimeSpan.FromDays(dayOfWeek));

            return new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day, 0,0,0,0);
            
        }


        public static DateTime GetEndOfCurrentWeek()
        {
            DateTime startOfWeek = GetStartOfCurrentWeek().AddDays(6);

            // Ends at the last millisecond of Saturday, six days after the Sunday start.
            return new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day, 23, 59, 59, 999);

        }
    }
}
