using System;
using System.Runtime.Serialization;

namespace Phoenix.Presenter.Exceptions
{
    /// <summary>
    /// Raised when model data cannot be bound to the view. Serializable, so it keeps the
    /// serialization constructor below.
    /// </summary>
    [Serializable]
    public class BindingException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BindingException"/> class.
        /// </summary>
        public BindingException()
            : base("An error occured while binding model data to the Gui") { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public BindingException(string message)
            : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public BindingException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Needed so the exception can be rebuilt when it is deserialized.
        /// </summary>
        protected BindingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
