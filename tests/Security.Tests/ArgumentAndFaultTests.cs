/*
 * Checks the rules that sit under every manager call, with no fixture: null, empty or white-space
 * arguments are refused with ArgumentNullException or ArgumentException naming the parameter. SOAP
 * Client faults become AuthenticationException and other faults become PartnerCostcenterException,
 * each keeping the message and the fault. A missing endpoint setting fails with its key in the
 * message.
 */
using System;
using System.Collections.ObjectModel;
using System.Web.Services.Protocols;
using System.Xml;
using SYRIVO.Sdk.Core;
using SYRIVO.Sdk.WhiteLabelAuthenticationCapability;
using Xunit;

namespace SYRIVO.Sdk.Tests
{
	/// <summary>
	/// The rules that every job rests on: argument checks, fault mapping and the endpoint setting.
	/// </summary>
	public class ArgumentAndFaultTests
	{
		/// <summary>
		/// The manager as a caller uses it.
		/// </summary>
		private readonly WhiteLabelAuthenticationManager manager = new WhiteLabelAuthenticationManager();

		[Fact]
		public void NullArgumentsAreRejectedWithTheirParameterName()
		{
			// Assert.Throws matches the exact exception type, and ParamName is compared
			// case-sensitively, so each expected name, such as the lowercase usernames, must match
			// what the manager passes.
			Assert.Equal("userName", Assert.Throws<ArgumentNullException>(() => this.manager.Login(null, "secret")).ParamName);
			Assert.Equal("userAttribute", Assert.Throws<ArgumentNullException>(() => this.manager.AddUserAttributes("someone", (UserAttribute)null)).ParamName);
			Assert.Equal("usernames", Assert.Throws<ArgumentNullException>(() => this.manager.AddUsersToGroup("group", (Collection<string>)null)).ParamName);
		}

		[Fact]
		public void EmptyOrWhiteSpaceArgumentsAreRejectedWithTheirParameterName()
		{
			// An empty or white-space string must give plain ArgumentException;
			// ArgumentNullException, though it derives from ArgumentException, would fail the
			// exact-type match.
			Assert.Equal("password", Assert.Throws<ArgumentException>(() => this.manager.Login("someone", "")).ParamName);
			Assert.Equal("newPassword", Assert.Throws<ArgumentException>(() => this.manager.ChangeUserPassword("someone", "old", "  ")).ParamName);
		}

		[Fact]
		public void CollectionsHoldingANullOrEmptyElementAreRejected()
		{
			// The blank UserAttribute is not a string, so Validate only checks it for null and it
			// passes; the null element is what must throw.
			Collection<UserAttribute> attributes = new Collection<UserAttribute> { new UserAttribute(), null };
			Assert.Equal("userattributes", Assert.Throws<ArgumentNullException>(() => this.manager.AddUserAttributes("someone", attributes)).ParamName);

			Collection<string> names = new Collection<string> { "someone", "" };
			Assert.Equal("usernames", Assert.Throws<ArgumentException>(() => this.manager.RemoveUsersFromGroup("group", names)).ParamName);
		}

		[Fact]
		public void ClientFaultsBecomeAuthenticationExceptionAndOthersPartnerCostcenterException()
		{
			// DeriveException compares the fault's Code with SoapException.ClientFaultCode, and
			// the same fault object must come back as InnerException.
			SoapException refused = new SoapException("Wrong password", SoapException.ClientFaultCode);
			Exception derived = ExceptionResolver.Instance.DeriveException(refused);
			Assert.IsType<AuthenticationException>(derived);
			Assert.Equal("Wrong password", derived.Message);
			Assert.Same(refused, derived.InnerException);

			SoapException failed = new SoapException("Database down", SoapException.ServerFaultCode);
			derived = ExceptionResolver.Instance.DeriveException(failed);
			Assert.IsType<PartnerCostcenterException>(derived);
			Assert.Equal("Database down", derived.Message);
			Assert.Same(failed, derived.InnerException);
		}

		[Fact]
		public void AMissingEndpointEntryFailsNamingTheKey()
		{
			// Holds only while the test host's configuration file has no NoSuchService key: the
			// entry is then null and resolveServiceEndpoint throws.
			System.Configuration.ConfigurationErrorsException error = Assert.Throws<System.Configuration.ConfigurationErrorsException>(() => Configuration.resolveServiceEndpoint("NoSuchService"));
			Assert.Contains("NoSuchService", error.Message);
		}
	}
}
