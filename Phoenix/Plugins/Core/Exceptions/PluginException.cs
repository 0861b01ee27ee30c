/*
 * Defines the general plugin failure that wraps errors from loading assemblies or starting
 * plugins. The parameterless constructor chains through the string constructor with the static
 * default text, and the inner-only constructor uses that text too.
 */
using System;
using System.Runtime.Serialization;

namespace Phoenix.Plugins.Core.Exceptions
{
	[Serializable]
	public class PluginException : Exception
	{
		private static string message = "An error occured in the assembly";

		public PluginException()
			: this( message )
		{
		}

		public PluginException( Exception inner )
			: base( message, inner )
		{
		}

		public PluginException( string message )
			: base( message )
		{
		}

		public PluginException( string message, Exception inner )
			: base( message, inner )
		{
		}

		protected PluginException( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
	}
}
