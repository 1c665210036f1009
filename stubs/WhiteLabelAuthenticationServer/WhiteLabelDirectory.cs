// A stand-in for the remote WhiteLabelAuthentication web service: not the real service.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace SYRIVO.Sdk.Stubs
{
	/// <summary>
	/// A request that the directory refuses; the server answers it with a SOAP Client fault.
	/// </summary>
	public class DirectoryFaultException : Exception
	{
		/// <summary>
		/// Creates the fault with its message.
		/// </summary>
		public DirectoryFaultException(string message)
			: base(message)
		{
		}
	}

	/// <summary>
	/// The in-memory directory of the stand-in: users with their passwords and attributes, and
	/// groups with their members.
	/// </summary>
	public class WhiteLabelDirectory
	{
		/// <summary>
		/// The password of each user.
		/// </summary>
		private readonly SortedDictionary<string, string> passwords = new SortedDictionary<string, string>();

		/// <summary>
		/// The attributes of each user, by attribute name.
		/// </summary>
		private readonly Dictionary<string, Dictionary<string, string>> attributes = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>
		/// The members of each group.
		/// </summary>
		private readonly SortedDictionary<string, List<string>> groups = new SortedDictionary<string, List<string>>();

		/// <summary>
		/// Where generated passwords are written, in place of the mail that the real service sends.
		/// </summary>
		private readonly TextWriter output;

		/// <summary>
		/// Creates an empty directory.
		/// </summary>
		/// <param name="output">where generated passwords are written</param>
		public WhiteLabelDirectory(TextWriter output)
		{
			this.output = output;
		}

		/// <summary>
		/// Checks the name and password.
		/// </summary>
		public void Login(string userName, string password)
		{
			if (this.PasswordOf(userName) != password)
			{
				throw new DirectoryFaultException("Wrong password for user '" + userName + "'.");
			}
		}

		/// <summary>
		/// Creates a user with the given password.
		/// </summary>
		public void AddUser(string userName, string password)
		{
			if (this.passwords.ContainsKey(userName))
			{
				throw new DirectoryFaultException("User '" + userName + "' already exists.");
			}

			this.passwords[userName] = password;
			this.attributes[userName] = new Dictionary<string, string>();
		}

		/// <summary>
		/// Creates a user with a generated password, which is written to the output.
		/// </summary>
		public void AddUser(string userName)
		{
			string password = NewPassword();
			this.AddUser(userName, password);
			this.SendPassword(userName, password);
		}

		/// <summary>
		/// The names of all users.
		/// </summary>
		public Collection<string> GetAllUsers()
		{
			return new Collection<string>(new List<string>(this.passwords.Keys));
		}

		/// <summary>
		/// The groups that the user is a member of.
		/// </summary>
		public Collection<string> GetGroupsOf(string userName)
		{
			this.PasswordOf(userName);
			Collection<string> names = new Collection<string>();
			foreach (KeyValuePair<string, List<string>> group in this.groups)
			{
				if (group.Value.Contains(userName))
				{
					names.Add(group.Key);
				}
			}

			return names;
		}

		/// <summary>
		/// The attributes of the user.
		/// </summary>
		public IDictionary<string, string> GetAttributesOf(string userName)
		{
			this.PasswordOf(userName);
			return this.attributes[userName];
		}

		/// <summary>
		/// Sets a new password when the old one is right.
		/// </summary>
		public void ChangeUserPassword(string userName, string oldPassword, string newPassword)
		{
			this.Login(userName, oldPassword);
			this.passwords[userName] = newPassword;
		}

		/// <summary>
		/// Gives the user a new generated password, which is written to the output.
		/// </summary>
		public void ResetUserPassword(string userName)
		{
			this.PasswordOf(userName);
			string password = NewPassword();
			this.passwords[userName] = password;
			this.SendPassword(userName, password);
		}

		/// <summary>
		/// Removes the user, also from its groups.
		/// </summary>
		public void RemoveUser(string userName)
		{
			this.PasswordOf(userName);
			this.passwords.Remove(userName);
			this.attributes.Remove(userName);
			foreach (List<string> members in this.groups.Values)
			{
				members.Remove(userName);
			}
		}

		/// <summary>
		/// Adds attributes that the user does not have yet.
		/// </summary>
		public void AddUserAttribute(string userName, string attributeName, string attributeValue)
		{
			IDictionary<string, string> userAttributes = this.GetAttributesOf(userName);
			if (userAttributes.ContainsKey(attributeName))
			{
				throw new DirectoryFaultException("User '" + userName + "' already has attribute '" + attributeName + "'.");
			}

			userAttributes[attributeName] = attributeValue;
		}

		/// <summary>
		/// Removes an attribute of the user.
		/// </summary>
		public void RemoveUserAttribute(string userName, string attributeName)
		{
			this.AttributesWith(userName, attributeName).Remove(attributeName);
		}

		/// <summary>
		/// Gives an attribute of the user a new value.
		/// </summary>
		public void UpdateUserAttribute(string userName, string attributeName, string attributeValue)
		{
			this.AttributesWith(userName, attributeName)[attributeName] = attributeValue;
		}

		/// <summary>
		/// The names of all groups.
		/// </summary>
		public Collection<string> GetGroups()
		{
			return new Collection<string>(new List<string>(this.groups.Keys));
		}

		/// <summary>
		/// Creates an empty group.
		/// </summary>
		public void AddGroup(string groupName)
		{
			if (this.groups.ContainsKey(groupName))
			{
				throw new DirectoryFaultException("Group '" + groupName + "' already exists.");
			}

			this.groups[groupName] = new List<string>();
		}

		/// <summary>
		/// Renames a group; its members stay.
		/// </summary>
		public void UpdateGroup(string oldGroupName, string newGroupName)
		{
			List<string> members = this.MembersOf(oldGroupName);
			this.AddGroup(newGroupName);
			this.groups[newGroupName] = members;
			this.groups.Remove(oldGroupName);
		}

		/// <summary>
		/// Removes a group.
		/// </summary>
		public void RemoveGroup(string groupName)
		{
			this.MembersOf(groupName);
			this.groups.Remove(groupName);
		}

		/// <summary>
		/// Makes a user a member of a group.
		/// </summary>
		public void AddUserToGroup(string groupName, string userName)
		{
			List<string> members = this.MembersOf(groupName);
			this.PasswordOf(userName);
			if (!members.Contains(userName))
			{
				members.Add(userName);
			}
		}

		/// <summary>
		/// Takes a member out of a group.
		/// </summary>
		public void RemoveUserFromGroup(string groupName, string userName)
		{
			if (!this.MembersOf(groupName).Remove(userName))
			{
				throw new DirectoryFaultException("User '" + userName + "' is not in group '" + groupName + "'.");
			}
		}

		/// <summary>
		/// The members of a group.
		/// </summary>
		public Collection<string> GetUsersInGroup(string groupName)
		{
			return new Collection<string>(new List<string>(this.MembersOf(groupName)));
		}

		/// <summary>
		/// The user's password; an unknown user is refused.
		/// </summary>
		private string PasswordOf(string userName)
		{
			string password;
			if (userName == null || !this.passwords.TryGetValue(userName, out password))
			{
				throw new DirectoryFaultException("User '" + userName + "' does not exist.");
			}

			return password;
		}

		/// <summary>
		/// The attributes of a user that has the named one; an unknown user or attribute is refused.
		/// </summary>
		private IDictionary<string, string> AttributesWith(string userName, string attributeName)
		{
			IDictionary<string, string> userAttributes = this.GetAttributesOf(userName);
			if (attributeName == null || !userAttributes.ContainsKey(attributeName))
			{
				throw new DirectoryFaultException("User '" + userName + "' has no attribute '" + attributeName + "'.");
			}

			return userAttributes;
		}

		/// <summary>
		/// The members of a group; an unknown group is refused.
		/// </summary>
		private List<string> MembersOf(string groupName)
		{
			List<string> members;
			if (groupName == null || !this.groups.TryGetValue(groupName, out members))
			{
				throw new DirectoryFaultException("Group '" + groupName + "' does not exist.");
			}

			return members;
		}

		/// <summary>
		/// Writes a generated password to the output, where the real service sends a mail.
		/// </summary>
		private void SendPassword(string userName, string password)
		{
			this.output.WriteLine("Password of '" + userName + "': " + password);
		}

		/// <summary>
		/// A new random password.
		/// </summary>
		private static string NewPassword()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 12);
		}
	}
}
