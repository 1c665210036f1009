using System;
using System.IO;
using System.Text.RegularExpressions;
using SYRIVO.Sdk.Core;
using SYRIVO.Sdk.Stubs;
using Xunit;

namespace SYRIVO.Sdk.Tests
{
	/// <summary>
	/// Starts the stand-in service once, on the URL of the tests' own endpoint setting, with a
	/// parent user that can log in.
	/// </summary>
	public class StandInFixture : IDisposable
	{
		/// <summary>
		/// The parent user's name and password.
		/// </summary>
		public const string ParentName = "parent";
		public const string ParentPassword = "parent-secret";

		/// <summary>
		/// Where the stand-in writes the passwords that it generates.
		/// </summary>
		private readonly StringWriter output = new StringWriter();

		/// <summary>
		/// The running stand-in.
		/// </summary>
		private readonly WhiteLabelAuthenticationServer server;

		/// <summary>
		/// Starts the stand-in.
		/// </summary>
		public StandInFixture()
		{
			this.server = new WhiteLabelAuthenticationServer(Configuration.resolveServiceEndpoint("WhiteLabelAuthentication"), this.output);
			this.server.Directory.AddUser(ParentName, ParentPassword);
			this.server.Start();
		}

		/// <summary>
		/// The last password that the stand-in generated for the user.
		/// </summary>
		public string LastPasswordOf(string userName)
		{
			MatchCollection sent = Regex.Matches(this.output.ToString(), "Password of '" + Regex.Escape(userName) + "': (\\S+)");
			Assert.NotEmpty(sent);
			return sent[sent.Count - 1].Groups[1].Value;
		}

		/// <summary>
		/// Stops the stand-in.
		/// </summary>
		public void Dispose()
		{
			this.server.Stop();
		}
	}

	/// <summary>
	/// The tests that share the stand-in.
	/// </summary>
	[CollectionDefinition("StandIn")]
	public class StandInCollection : ICollectionFixture<StandInFixture>
	{
	}
}
