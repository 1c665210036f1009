using System;
using SYRIVO.Sdk.Core;
using SYRIVO.Sdk.WhiteLabelAuthenticationCapability;

namespace SYRIVO.Sdk.Example
{
	/// <summary>
	/// Logs in as the parent user, adds a user with an attribute and a group, and prints the user.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Arguments: the parent user's name and password, and the new user's name.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: Example.exe PARENT-NAME PARENT-PASSWORD NEW-USER-NAME");
				return 2;
			}

			WhiteLabelAuthenticationManager manager = new WhiteLabelAuthenticationManager();
			UserToken token = manager.Login(args[0], args[1]);
			Console.WriteLine("Logged in: " + token.AssertionXml);

			string groupName = args[2] + "-group";
			manager.AddUser(args[2]);
			manager.AddUserAttributes(args[2], "department", "sales");
			manager.AddGroup(groupName);
			manager.AddUsersToGroup(groupName, args[2]);

			User user = manager.GetUser(args[2]);
			Console.WriteLine("User: " + user.UserName);
			Console.WriteLine("Groups: " + string.Join(", ", user.Groups));
			foreach (UserAttribute attribute in user.UserAttributes)
			{
				Console.WriteLine("Attribute: " + attribute.AttributeName + " = " + attribute.AttributeValue);
			}

			return 0;
		}
	}
}
