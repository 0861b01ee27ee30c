using System;

namespace Phoenix.Contracts.Exceptions
{
    /// <summary>
    /// Thrown when an assumption checked by <see cref="Phoenix.Contracts.Assert"/> does not hold.
    /// </summary>
    [Serializable]
    public class AssertionException : Exception
    {
        public AssertionException(string message)
            : base(message)
        {
        }
    }
}
