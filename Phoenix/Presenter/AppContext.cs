using System;
using System.Collections.Generic;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Presenter
{
    /// <summary>
    /// Process-wide state and notifications shared by all sessions and views, stored in one
    /// string-keyed dictionary.
    /// </summary>
    public static class AppContext
    {
        #region Fields
        
        static Dictionary<string, object> context;
        /// <summary>
        /// A single object used as the sender of every event, so handlers cannot tell which caller
        /// raised it.
        /// </summary>
        static object sender;

        #endregion
        #region Events

        /// <summary>
        /// Occurs when [data changed].
        /// </summary>
        public static event EventHandler DataChanged;

        /// <summary>
        /// Occurs when [global message sent].
        /// </summary>
        public static event EventHandler<EventArgs<string>> GlobalMessageSent;

        /// <summary>
        /// Occurs when [meetings updated].
        /// </summary>
        public static event EventHandler MeetingsUpdated;


        /// <summary>
        /// Occurs when [session loading].
        /// </summary>
        public static event EventHandler<EventArgs<Patient>> SessionLoading;


        /// <summary>
        /// Occurs when [session updated].
        /// </summary>
        public static event EventHandler<EventArgs<Patient>> SessionUpdated;


        /// <summary>
        /// Occurs when [week selected].
        /// </summary>
        public static event EventHandler<EventArgs<DateTime>> WeekSelected;
        #endregion
        #region Properties

        /// <summary>
        /// Gets the context.
        /// </summary>
        /// <value>The context.</value>
        public static Dictionary<string, object> Context
        {
            get { return context; }
        }

        /// <summary>
        /// Gets or sets the current user.
        /// </summary>
        /// <value>The current user.</value>
        public static User CurrentUser
        {
            // The as cast returns null if something other than a User is stored under this key.
            get { return Context["DefaultUser"] as User; }
            set { Context["DefaultUser"] = value; }
        }

        /// <summary>
        /// Gets or sets the plugin repository path.
        /// </summary>
        /// <value>The plugin repository path.</value>
        public static string PluginRepositoryPath
        {
            get
            {
                // The key is created with a null value, so reading before configuration throws
                // instead of returning null.
                var path = Context["PluginRepository"] as string;
                if (path == null)
                    throw new ArgumentException("Please configure the directory of the plugins.");
                return path;
            }
            set { Context["PluginRepository"] = value; }
        }

        /// <summary>
        /// Gets or sets the session plugin.
        /// </summary>
        /// <value>The session plugin.</value>
        public static IManager[] SessionPlugins
        {
            // Null until configured; Session iterates this array, so it must be set before the
            // first session is created.
            get { return Context["SessionPlugin"] as IManager[]; }
            set { Context["SessionPlugin"] = value; }
        }
        #endregion
        #region Constructors

        static AppContext()
        {
            context = new Dictionary<string, object>();
            sender = new object();
            // The keys are added up front so the indexers never throw KeyNotFoundException.
            Context.Add("PluginRepository", null);
            Context.Add("SessionPlugin", null);
            // Starts as an empty User, so CurrentUser is not null before login.
            Context.Add("DefaultUser", new User());
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the global message.
        /// </summary>
        public static void ClearGlobalMessage()
        {
            // Sends the idle status text through the normal message event.
            SendGlobalMessage("Ready.");
        }

        /// <summary>
        /// Notifies the data changed.
        /// </summary>
        public static void NotifyDataChanged()
        {
            // Every open Session handles this by refreshing all of its managers.
            DataChanged.Raise(sender);
        }

        /// <summary>
        /// Notifies that a meeting was updated.
        /// </summary>
        public static void NotifyMeetingUpdated()
        {
            Assert.IsNotNull(sender, "sender");
            MeetingsUpdated.Raise(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Notifies the session loading.
        /// </summary>
        /// <param name="patient">The patient.</param>
        public static void NotifySessionLoading(Patient patient)
        {
            Assert.IsNotNull(sender, "sender");
            SessionLoading.Raise(sender, new EventArgs<Patient>(patient));
        }

        /// <summary>
        /// Notifies the session updated.
        /// </summary>
        /// <param name="patient">The patient.</param>
        public static void NotifySessionUpdated(Patient patient)
        {
            Assert.IsNotNull(sender, "sender");
            SessionUpdated.Raise(sender, new EventArgs<Patient>(patient));
        }

        /// <summary>
        /// Notifies the week selected.
        /// </summary>
        /// <param name="from">From.</param>
        public static void NotifyWeekSelected(DateTime from)
        {
            Assert.IsNotNull(sender, "sender");
            WeekSelected.Raise(sender, new EventArgs<DateTime>(from));
        }

        /// <summary>
        /// Sends the global message.
        /// </summary>
        /// <param name="message">The format.</param>
        /// <param name="args">The args.</param>
        public static void SendGlobalMessage(object message, params object[] args)
        {
            Assert.IsNotNull(sender, "sender");
            // Message is used as a composite format, so a literal brace in it must be doubled or
            // string.Format throws. A null message throws here.
            string text = string.Format(message.ToString(), args);
            GlobalMessageSent.Raise(sender, new EventArgs<string>(text));
        }

        #endregion
    }
}
