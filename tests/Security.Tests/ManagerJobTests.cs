using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using SYRIVO.Sdk.Core;
using SYRIVO.Sdk.WhiteLabelAuthenticationCapability;
using Xunit;

namespace SYRIVO.Sdk.Tests
{
	/// <summary>
	/// One test for each job of the manager, against the stand-in service.
	/// </summary>
	[Collection("StandIn")]
	public class ManagerJobTests
	{
		/// <summary>
		/// The running stand-in.
		/// </summary>
		private readonly StandInFixture standIn;

		/// <summary>
		/// The manager as a caller uses it.
		/// </summary>
		private readonly WhiteLabelAuthenticationManager manager = new WhiteLabelAuthenticationManager();

		/// <summary>
		/// xUnit passes in the one fixture shared by every class in the StandIn collection.
		/// </summary>
		public ManagerJobTests(StandInFixture standIn)
		{
			this.standIn = standIn;
		}

		[Fact]
		public void LoginGivesATokenNamingTheUserAndRefusesAWrongPassword()
		{
			UserToken token = this.manager.Login(StandInFixture.ParentName, StandInFixture.ParentPassword);
			Assert.Contains(">" + StandInFixture.ParentName + "<", token.AssertionXml);

			AuthenticationException refused = Assert.Throws<AuthenticationException>(() => this.manager.Login(StandInFixture.ParentName, "wrong"));
			// The directory's refusal, "Wrong password for user 'name'.", reaches the caller as
			// the fault string, so the message contains the name.
			Assert.Contains(StandInFixture.ParentName, refused.Message);
		}

		[Fact]
		public void AddUserAppearsInGetAllUsersAndAnExistingNameIsRefused()
		{
			this.manager.AddUser("added");

			Assert.Contains("added", this.manager.GetAllUsers());
			// The second AddUser finds the name already in the directory, which raises a Client
			// fault.
			Assert.Throws<AuthenticationException>(() => this.manager.AddUser("added"));
		}

		[Fact]
		public void GetUserAnswersItsGroupsAndAttributes()
		{
			this.manager.AddUser("described");
			this.manager.AddGroup("describers");
			this.manager.AddUsersToGroup("describers", "described");
			this.manager.AddUserAttributes("described", "colour", "blue");

			User user = this.manager.GetUser("described");

			Assert.Equal("described", user.UserName);
			// GetGroupsOf scans every group's member list; only describers holds this user.
			Assert.Equal(new[] { "describers" }, user.Groups);
			Assert.Equal("colour", user.UserAttributes.Single().AttributeName);
			Assert.Equal("blue", user.UserAttributes.Single().AttributeValue);
		}

		[Fact]
		public void ChangeUserPasswordLetsTheNewPasswordLogIn()
		{
			this.manager.AddUser("changer");
			// The user was created with a generated password, which this test needs as the old
			// password for ChangeUserPassword.
			string generated = this.standIn.LastPasswordOf("changer");

			this.manager.ChangeUserPassword("changer", generated, "chosen");

			Assert.NotNull(this.manager.Login("changer", "chosen"));
			// ChangeUserPassword overwrote the stored password, so the generated one now fails
			// Login.
			Assert.Throws<AuthenticationException>(() => this.manager.Login("changer", generated));
		}

		[Fact]
		public void ResetUserPasswordSendsANewPasswordThatLogsIn()
		{
			this.manager.AddUser("forgetful");
			string first = this.standIn.LastPasswordOf("forgetful");

			this.manager.ResetUserPassword("forgetful");

			string second = this.standIn.LastPasswordOf("forgetful");
			// Each reset draws 12 characters from a new Guid, so the two passwords match only by
			// chance.
			Assert.NotEqual(first, second);
			Assert.NotNull(this.manager.Login("forgetful", second));
		}

		[Fact]
		public void RemoveUserTakesTheUserOutOfTheDirectoryAndItsGroups()
		{
			this.manager.AddUser("leaver");
			this.manager.AddGroup("left");
			this.manager.AddUsersToGroup("left", "leaver");

			this.manager.RemoveUser("leaver");

			Assert.DoesNotContain("leaver", this.manager.GetAllUsers());
			// RemoveUser takes the name out of every group's member list, so the group left stays
			// but is empty.
			Assert.Empty(this.manager.GetUsersInGroup("left"));
			// An unknown user makes the directory raise a Client fault.
			Assert.Throws<AuthenticationException>(() => this.manager.GetUser("leaver"));
		}

		[Fact]
		public void AddUserAttributesTakesACollectionOneAttributeOrANameAndValue()
		{
			this.manager.AddUser("attributed");

			this.manager.AddUserAttributes("attributed", new Collection<UserAttribute> { Attribute("a", "1"), Attribute("b", "2") });
			this.manager.AddUserAttributes("attributed", Attribute("c", "3"));
			this.manager.AddUserAttributes("attributed", "d", "4");

			// Assert.Equal compares in sequence, so all three overloads must add their attributes
			// and GetUser must answer them in the order a, b, c, d.
			Assert.Equal(new[] { "a=1", "b=2", "c=3", "d=4" }, AttributesOf(this.manager.GetUser("attributed")));
		}

		[Fact]
		public void RemoveUserAttributesTakesACollectionOrOneName()
		{
			this.manager.AddUser("stripped");
			this.manager.AddUserAttributes("stripped", new Collection<UserAttribute> { Attribute("a", "1"), Attribute("b", "2"), Attribute("c", "3") });

			this.manager.RemoveUserAttributes("stripped", new Collection<string> { "a", "b" });
			this.manager.RemoveUserAttributes("stripped", "c");

			Assert.Empty(this.manager.GetUser("stripped").UserAttributes);
		}

		[Fact]
		public void UpdateUserAttributeChangesTheValue()
		{
			this.manager.AddUser("updated");
			this.manager.AddUserAttributes("updated", "colour", "blue");

			this.manager.UpdateUserAttribute("updated", "colour", "green");

			Assert.Equal(new[] { "colour=green" }, AttributesOf(this.manager.GetUser("updated")));
		}

		[Fact]
		public void AddGroupAppearsInGetGroups()
		{
			this.manager.AddGroup("readers");

			Assert.Contains("readers", this.manager.GetGroups());
		}

		[Fact]
		public void UpdateGroupRenamesTheGroupAndKeepsItsMembers()
		{
			this.manager.AddUser("member");
			this.manager.AddGroup("old-name");
			this.manager.AddUsersToGroup("old-name", "member");

			this.manager.UpdateGroup("old-name", "new-name");

			Assert.DoesNotContain("old-name", this.manager.GetGroups());
			// UpdateGroup moves the member list to the new key and deletes the old one.
			Assert.Equal(new[] { "member" }, this.manager.GetUsersInGroup("new-name"));
		}

		[Fact]
		public void RemoveGroupTakesTheGroupAway()
		{
			this.manager.AddGroup("doomed");

			this.manager.RemoveGroup("doomed");

			Assert.DoesNotContain("doomed", this.manager.GetGroups());
			// Asking for a removed group's members makes the directory raise a Client fault.
			Assert.Throws<AuthenticationException>(() => this.manager.GetUsersInGroup("doomed"));
		}

		[Fact]
		public void AddUsersToGroupTakesOneNameOrACollectionAndGetUsersInGroupAnswersThem()
		{
			this.manager.AddUser("first");
			this.manager.AddUser("second");
			this.manager.AddUser("third");
			this.manager.AddGroup("team");

			this.manager.AddUsersToGroup("team", "first");
			this.manager.AddUsersToGroup("team", new Collection<string> { "second", "third" });

			// Members are appended to a list, so they come back in the order they were added.
			Assert.Equal(new[] { "first", "second", "third" }, this.manager.GetUsersInGroup("team"));
		}

		[Fact]
		public void RemoveUsersFromGroupTakesOneNameOrACollection()
		{
			this.manager.AddUser("one");
			this.manager.AddUser("two");
			this.manager.AddUser("three");
			this.manager.AddGroup("crowd");
			this.manager.AddUsersToGroup("crowd", new Collection<string> { "one", "two", "three" });

			this.manager.RemoveUsersFromGroup("crowd", "one");
			// RemoveUserFromGroup is refused for a name that is not a member; here each name
			// removed is a member.
			this.manager.RemoveUsersFromGroup("crowd", new Collection<string> { "three" });

			Assert.Equal(new[] { "two" }, this.manager.GetUsersInGroup("crowd"));
		}

		[Fact]
		public void GetAllUsersAsyncRaisesItsCompletedEventWithTheResult()
		{
			WhiteLabelAuthenticationService service = new WhiteLabelAuthenticationService();
			Collection<string> result = null;
			ManualResetEvent completed = new ManualResetEvent(false);
			// The handler stores the result before Set, so the read after WaitOne sees it.
			service.getAllUsersCompleted += (sender, e) =>
			{
				result = e.Result;
				completed.Set();
			};

			service.getAllUsersAsync();

			// A 10-second timeout makes a missing event fail the test rather than hang it.
			Assert.True(completed.WaitOne(10000));
			Assert.Contains(StandInFixture.ParentName, result);
		}

		/// <summary>
		/// An attribute with its name and value.
		/// </summary>
		private static UserAttribute Attribute(string name, string value)
		{
			// Builds an attribute through its setters.
			UserAttribute attribute = new UserAttribute();
			attribute.AttributeName = name;
			attribute.AttributeValue = value;
			return attribute;
		}

		/// <summary>
		/// The user's attributes as name=value.
		/// </summary>
		private static string[] AttributesOf(User user)
		{
			// Turns each attribute into "name=value", in the order given, for a compact ordered
			// comparison.
			return user.UserAttributes.Select(attribute => attribute.AttributeName + "=" + attribute.AttributeValue).ToArray();
		}
	}
}
