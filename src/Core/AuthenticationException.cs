using System;

namespace SYRIVO.Sdk.Core
{
	/// <summary>
	/// Thrown when the remote service refuses a request: a wrong password, an unknown name or a
	/// name that already exists.
	/// </summary>
	public class AuthenticationException : Exception
	{
		/// <summary>
		/// Creates the exception with the service's message and the fault that carried it.
		/// </summary>
		/// <param name="message">the fault's message</param>
		/// <param name="innerException">the fault</param>
		public AuthenticationException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
