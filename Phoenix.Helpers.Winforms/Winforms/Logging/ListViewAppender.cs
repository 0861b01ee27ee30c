using System;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace Phoenix.Helpers.Winforms.Logging
{
    /// <summary>
    /// A log4net appender writing each event as a row of a list view: the level's image (keys
    /// "fatal", "error", "warn", "info", "debug" of the image list), the time and the message.
    /// </summary>
    public class ListViewAppender : AppenderSkeleton
    {
        private readonly ListView listView;

        private ListViewAppender(ListView listView, ImageList images)
        {
            this.listView = listView;
            listView.SmallImageList = images;
        }

        /// <summary>
        /// Adds to the root logger an appender filling the list view.
        /// </summary>
        public static void Configure(ListView listView, ImageList images)
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            ListViewAppender appender = new ListViewAppender(listView, images);
            appender.ActivateOptions();
            hierarchy.Root.AddAppender(appender);
            hierarchy.Configured = true;
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            if (listView.IsDisposed)
            {
                return;
            }
            string text = loggingEvent.RenderedMessage;
            if (loggingEvent.ExceptionObject != null)
            {
                text += Environment.NewLine + loggingEvent.ExceptionObject;
            }
            ListViewItem item = new ListViewItem(string.Empty, loggingEvent.Level.Name.ToLowerInvariant());
            item.SubItems.Add(loggingEvent.TimeStamp.ToLongTimeString());
            item.SubItems.Add(text);

            if (listView.InvokeRequired)
            {
                listView.BeginInvoke(new Action(() => listView.Items.Add(item)));
            }
            else
            {
                listView.Items.Add(item);
            }
        }
    }
}
