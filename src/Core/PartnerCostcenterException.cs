using System;

namespace SYRIVO.Sdk.Core
{
	/// <summary>
	/// Thrown when an unknown error occurs in the remote service.
	/// </summary>
	public class PartnerCostcenterException : Exception
	{
		/// <summary>
		/// Creates the exception with the service's message and the fault that carried it.
		/// </summary>
		/// <param name="message">the fault's message</param>
		/// <param name="innerException">the fault</param>
		public PartnerCostcenterException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
