/*
 * Thin front over Assert for method contracts: Requires, Ensures and Assert differ only by name,
 * and each throws an AssertionException with the given message when the condition is false. The
 * not-null checks fall back to the message "'name' shouldn't be null." unless one is given.
 */
using Phoenix.Contracts.Exceptions;

namespace Phoenix.Contracts
{
    /// <summary>
    /// Checks the preconditions, postconditions and invariants of a method; a broken one throws an
    /// <see cref="AssertionException"/>.
    /// </summary>
    public static class Contract
    {
        public static void Requires(bool condition, string message)
        {
            Assert(condition, message);
        }

        public static void Ensures(bool condition, string message)
        {
            Assert(condition, message);
        }

        public static void Assert(bool condition, string message)
        {
            // Qualified because this class's own method Assert hides the class Assert here.
            Phoenix.Contracts.Assert.IsTrue(condition, message);
        }

        public static void RequiresNotNullArgument(object argument, string name)
        {
            Phoenix.Contracts.Assert.IsNotNull(argument, name);
        }

        public static void RequiresNotNullMember(object member, string name)
        {
            Phoenix.Contracts.Assert.IsNotNull(member, name);
        }

        public static void RequiresNotNullMember(object member, string name, string message)
        {
            Phoenix.Contracts.Assert.IsNotNull(member, name, message);
        }

        public static void FailedOnEnumeration(System.Enum value)
        {
            Phoenix.Contracts.Assert.FailsOnEnumeration(value);
        }
    }
}
