using System;
using Phoenix.Contracts.Exceptions;

namespace Phoenix.Contracts
{
    /// <summary>
    /// Checks the assumptions of the code and throws an <see cref="AssertionException"/> when one
    /// does not hold.
    /// </summary>
    public static class Assert
    {
        public static void IsNotNull(object value, string name)
        {
            IsNotNull(value, name, string.Format("'{0}' shouldn't be null.", name));
        }

        public static void IsNotNull(object value, string name, string message)
        {
            if (value == null)
            {
                throw new AssertionException(message);
            }
        }

        public static void IsTrue(bool condition, string message)
        {
            if (!condition)
            {
                throw new AssertionException(message);
            }
        }

        /// <summary>
        /// Fails when the value is not an instance of the type (or of one of its subtypes).
        /// </summary>
        public static void IsType(object value, Type type)
        {
            IsNotNull(value, "value");
            if (!type.IsInstanceOfType(value))
            {
                throw new AssertionException(string.Format("The expected type is '{0}' but is '{1}'.", type.Name, value.GetType().Name));
            }
        }

        public static void Fails(string message, params object[] args)
        {
            throw new AssertionException(args == null || args.Length == 0 ? message : string.Format(message, args));
        }

        /// <summary>
        /// Called in the default branch of a switch: the value of the enumeration is not handled.
        /// </summary>
        public static void FailsOnEnumeration(this Enum value)
        {
            Fails("The value '{0}' of the enumeration '{1}' is not supported.", value, value.GetType().Name);
        }
    }
}
