using System;
using System.IO;
using GalaSoft.MvvmLight.Messaging;
using SqlServer;
using TaskIt.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaskIt.Tests
{
    /// <summary>
    /// Serves the test data through the real server, as user 1, and captures the screen (standard
    /// output, where message boxes write).
    /// </summary>
    public abstract class TestServer : IDisposable
    {
        private readonly TextWriter _console = Console.Out;
        protected readonly StringWriter Screen = new StringWriter();

        protected TestServer()
        {
            Database.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "TaskIt.xml"));
            Messenger.Reset();
            Utils.CurrentUserID = 1;
            Console.SetOut(Screen);
        }

        /// <summary>
        /// Makes every query of tasks, projects and task categories fail on the server.
        /// </summary>
        protected static void BreakServer()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<TaskIt><Task ID='x' /><Project ID='x' /><TaskCategory ID='x' /></TaskIt>");
            Database.Open(path);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
        }
    }
}
