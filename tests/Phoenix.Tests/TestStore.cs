using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UglyToad.PdfPig;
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
        static TestStore()
        {
            // As the program's start, once: a second configuration leaves each view without a default.
            Phoenix.View.GuiManager.Initialize();
        }

        protected TestStore()
        {
            StorePath = Path.Combine(Path.GetTempPath(), "phoenix-test-" + Guid.NewGuid() + ".xml");
            DataStore.Open(StorePath);
        }

        protected string StorePath { get; private set; }

        /// <summary>
        /// Runs a job that writes a PDF document: with no PDF viewer to open it, the program says
        /// so in a message box, which a timer closes.
        /// </summary>
        protected static void RunClosingMessageBoxes(Action job)
        {
            using (Timer closer = new Timer { Interval = 200 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                };
                closer.Start();
                job();
            }
        }

        /// <summary>
        /// A private field of a form, e.g. one of its controls.
        /// </summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's mouse event as the user's mouse does.
        /// </summary>
        protected static void Raise(Control control, string method, MouseEventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The words of a PDF document, separated by spaces.
        /// </summary>
        protected static string PdfText(string path)
        {
            using (PdfDocument pdf = PdfDocument.Open(path))
            {
                return string.Join(" ", pdf.GetPages().SelectMany(page => page.GetWords()).Select(word => word.Text));
            }
        }

        public void Dispose()
        {
            // The sessions, side menus and starts a test opened stop listening to the next tests.
            foreach (string name in new[] { "DataChanged", "SessionUpdated", "SessionLoading", "MeetingsUpdated" })
            {
                typeof(AppContext).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            File.Delete(StorePath);
        }
    }
}
