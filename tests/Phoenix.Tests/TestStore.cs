using System;
using System.IO;
using System.Reflection;
using Phoenix.Model.Dal;
using Xunit;
using AppContext = Phoenix.Presenter.AppContext;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Phoenix.Tests
{
    /// <summary>
    /// Opens a new data store in a file of its own for each test.
    /// </summary>
    public abstract class TestStore : IDisposable
    {
        protected TestStore()
        {
            StorePath = Path.Combine(Path.GetTempPath(), "phoenix-test-" + Guid.NewGuid() + ".xml");
            DataStore.Open(StorePath);
        }

        protected string StorePath { get; private set; }

        public void Dispose()
        {
            // The sessions a test opened stop listening to the data changes of the next tests.
            typeof(AppContext).GetField("DataChanged", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            File.Delete(StorePath);
        }
    }
}
