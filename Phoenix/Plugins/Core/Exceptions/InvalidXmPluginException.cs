/*
 * Defines the exception for a plugin descriptor that fails validation or parsing. The
 * parameterless and inner-only constructors use the shared static default text; in the string
 * constructors, the message parameter hides that field and is used instead.
 */
using System;
using System.Runtime.Serialization;

namespace Phoenix.Plugins.Core.Exceptions
{
	[Serializable]
	public class InvalidXmPluginException : Exception
	{
		private static string message = "The xml file describing the plugin is invalid.";

		public InvalidXmPluginException()
			: base( message )
		{
		}

		public InvalidXmPluginException( Exception inner )
			: base( message, inner )
		{
		}

		public InvalidXmPluginException( string message )
			: base( message )
		{
		}

		public InvalidXmPluginException( string message, Exception inner )
			: base( message, inner )
		{
		}

		protected InvalidXmPluginException( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
	}
}
