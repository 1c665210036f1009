using System;
using System.Web.Services.Protocols;

namespace SYRIVO.Sdk.Core
{
	/// <summary>
	/// Turns the SOAP faults of the remote services into the exceptions of the SDK.
	/// </summary>
	public class ExceptionResolver
	{
		/// <summary>
		/// The one shared instance.
		/// </summary>
		private static readonly ExceptionResolver instance = new ExceptionResolver();

		/// <summary>
		/// Use Instance.
		/// </summary>
		private ExceptionResolver()
		{
		}

		/// <summary>
		/// The one shared instance.
		/// </summary>
		public static ExceptionResolver Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// A Client fault, a request that the service refused, gives AuthenticationException; any
		/// other fault gives PartnerCostcenterException.
		/// </summary>
		/// <param name="soapException">the fault</param>
		/// <returns>the exception to throw</returns>
		public Exception DeriveException(SoapException soapException)
		{
			if (soapException.Code == SoapException.ClientFaultCode)
			{
				return new AuthenticationException(soapException.Message, soapException);
			}

			return new PartnerCostcenterException(soapException.Message, soapException);
		}
	}
}
