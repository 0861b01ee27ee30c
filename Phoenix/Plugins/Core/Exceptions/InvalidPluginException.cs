/*
 * Defines the exception for a plugin archive that fails validation: a wrong entry count, or a path
 * outside the repository. The parameterless form supplies a generic message.
 */
using System;
using System.Runtime.Serialization;

namespace Phoenix.Plugins.Core.Exceptions
{
	[Serializable]
	public class InvalidPluginException : Exception
	{
		public InvalidPluginException()
			: base("The plugin is invalid")
		{
		}

		public InvalidPluginException(string message)
			: base(message)
		{
		}

		public InvalidPluginException(string message, Exception inner)
			: base(message, inner)
		{
		}

		protected InvalidPluginException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
