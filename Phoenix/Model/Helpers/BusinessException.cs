using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Phoenix.Model.Helpers
{
    /// <summary>
    /// This class is the central exception for the Phoenix Model functionality.
    /// </summary>
    [Serializable]
    public class BusinessException :
        Exception
    {
        #region Constructors (4)
        /// <summary>
        /// initialise a new instance of the <see cref="BusinessException"/> class
        /// </summary>
        public BusinessException()
        {
        }
        /// <summary>
        /// initialise a new instance of the <see cref="BusinessException"/> class
        /// </summary>
        public BusinessException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// initialise a new instance of the <see cref="BusinessException"/> class
        /// </summary>
        public BusinessException(string message, Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// initialise a new instance of the <see cref="BusinessException"/> class
        /// </summary>
        /// <exception cref="System.ArgumentNullException">info is null</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">the class name is nul or <view cref="Exception.HResult"/> is zero (0)</exception>
        protected BusinessException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors 
    }
}
