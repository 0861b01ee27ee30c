using System;
using System.Diagnostics.CodeAnalysis;

using log4net;

namespace Phoenix.Model
{
    /// <summary>
	/// Serves as base class of all presenters in the model. Also offers a Logger.
	/// </summary>
	public class Presenter
	{
        /// <summary>
		/// Initializes a new instance of the <see cref="T:Presenter"/> class.
		/// </summary>
		protected Presenter(System.Type type)
		{
			// One log4net logger per concrete type, so log lines name the subclass passed in.
			this.Logger = LogManager.GetLogger(type);
        }

        /// <summary>
        /// Without a type, the log lines are attributed to the Presenter base class.
        /// </summary>
        protected Presenter() : this(typeof(Presenter)) { }

        /// <summary>
        /// Gets or sets the logger.
        /// </summary>
        /// <value>The logger.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotHaveOddNames", MessageId = "Logger", Justification = "This is a model for a bigger framework to be used later in the Velvevio project")]
        protected ILog Logger
        {
            get;
            private set;
        }
    }
}
