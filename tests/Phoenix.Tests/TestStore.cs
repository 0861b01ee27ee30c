using System;
using System.IO;
using Phoenix.Model.Dal;
using Xunit;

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
            File.Delete(StorePath);
        }
    }
}
