/*
 * Tests DataProvider and the generated client entities against the real DataService, using the
 * data that TestServer opens for user 1. Each load hands its LoadOperation to a callback, which
 * the tests capture and read as soon as the call returns. The extern alias server gives direct
 * access to the server-side DataService, which is used to confirm that a submitted change was
 * stored.
 */
extern alias server;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using TaskIt.Core;
using TaskIt.Web;
using TaskIt.Web.Services;
using Xunit;

namespace TaskIt.Tests
{
    public class DataProviderTests : TestServer
    {
        /// <summary>
        /// Loads into the given context, so later submits or rejects in the caller act on these
        /// same entities; the result stays null if the callback never runs.
        /// </summary>
        private static Task[] LoadTasksDueThisWeek(DataContext context)
        {
            Task[] tasks = null;
            DataProvider.GetTasksDueThisWeek(context, 1, lo => tasks = lo.Entities.ToArray());
            return tasks;
        }

        [Fact]
        public void LoadBringsTheServersEntitiesAsClientEntities()
        {
            LoadOperation<Project> operation = null;
            DataProvider.GetProjects(1, lo => operation = lo);

            Assert.False(operation.HasError);
            Assert.Equal(new[] { "Due now", "Due later", "Done" }, operation.Entities.Select(p => p.Name));
            Project done = operation.Entities.Last();
            Assert.Equal(3, done.ID);
            Assert.Equal(DateTime.Today, done.CompletionDate);
            // Freshly loaded entities start with no changes.
            Assert.False(done.HasChanges);
        }

        [Fact]
        public void GeneratedEntityRejectsInvalidValues()
        {
            var task = new Task { Name = "Valid" };

            Assert.Throws<ValidationException>(() => task.Name = "");
            // A 251-character name is rejected, so the length limit is 250 or less; both failed
            // sets leave the earlier value in place.
            Assert.Throws<ValidationException>(() => task.Name = new string('x', 251));
            Assert.Equal("Valid", task.Name);
        }

        [Fact]
        public void SubmittedChangeReachesTheServerAndRejectRestoresAnUnsubmittedOne()
        {
            var context = new DataContext();
            Task task = LoadTasksDueThisWeek(context).First();

            task.Name = "Renamed";
            Assert.True(context.HasChanges);
            context.SubmitChanges(null, null);

            Assert.False(context.HasChanges);
            // Reads through a new server-side DataService, so the rename is checked in the stored
            // data rather than in the client context.
            Assert.Equal("Renamed", new server::TaskIt.Web.Services.DataService().GetTasks(1).Single(t => t.ID == task.ID).Name);

            task.Name = "Not saved";
            // RejectChanges returns the entity to its last submitted value, not to the value it
            // had when loaded.
            context.RejectChanges();

            Assert.Equal("Renamed", task.Name);
            Assert.False(context.HasChanges);
        }

        [Fact]
        public void ServerErrorReachesTheCallbackAndIsThrownUnlessHandled()
        {
            BreakServer();
            LoadOperation<Task> handled = null;

            // Marking the error as handled inside the callback keeps it from being thrown.
            DataProvider.GetTasks(1, lo => { handled = lo; lo.MarkErrorAsHandled(); });
            Assert.True(handled.HasError);

            // Without that mark, the FormatException from the broken data is thrown out of the
            // GetTasks call itself.
            Assert.Throws<FormatException>(() => DataProvider.GetTasks(1, lo => { }));
        }
    }
}
