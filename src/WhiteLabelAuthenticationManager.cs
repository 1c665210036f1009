using System;
using System.Collections.ObjectModel;
using System.Xml;
using SYRIVO.Sdk.Core;

namespace SYRIVO.Sdk.WhiteLabelAuthenticationCapability
{
	/// <summary>
	/// This Class is a wrapper for WhiteLabelAuthenticationService.
	/// </summary>
	public class WhiteLabelAuthenticationManager
	{
        /// <summary>
        /// Every method of this class forwards to this one proxy instance, so all calls from one
        /// manager share its configuration; the manager adds argument checks and collection
        /// wrapping but no state of its own.
        /// </summary>
        private WhiteLabelAuthenticationService whiteLabelAuthenticationService;

		/// <summary>
		/// Parameterless Constructor
		/// </summary>
		public WhiteLabelAuthenticationManager()
		{
            // The proxy is created once per manager, not per call, so settings applied to it here
            // or later carry over to every method below.
            this.whiteLabelAuthenticationService = new WhiteLabelAuthenticationService();
		}

        /// <summary>
        /// Authenticates a parent user against a directory service
        /// </summary>
        /// <param name="userName">user name</param>
        /// <param name="password">password</param>
		/// <returns>an authentication token</returns>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public UserToken Login(string userName, string password)
		{
            // Arguments are checked before any remote call, so a null or invalid user name or
            // password fails locally with an argument exception and never reaches the service.
            ParameterValidation.Validate("userName", userName);
            ParameterValidation.Validate("password", password);

			// The service returns the token as an untyped object; the cast assumes it is an array
			// of XML nodes and throws InvalidCastException if the service ever answers with
			// another shape.
			XmlNode[] tokenAsXml = (XmlNode[]) this.whiteLabelAuthenticationService.login(userName, password);

			// Parsing of the raw XML is left to UserToken, so this method depends on the node
			// layout the service sends.
			return new UserToken(tokenAsXml);
		}

		/// <summary>
		/// This will invoke the webservice method AddUser
		/// </summary>
        /// <param name="userName">userName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void AddUser(string userName)
		{
            // Validation runs first so that a bad name raises an argument exception here rather
            // than a service fault.
            ParameterValidation.Validate("userName", userName);
			this.whiteLabelAuthenticationService.addUser(userName);
		}

		/// <summary>
		/// This will invoke the webservice method GetUser
		/// </summary>
        /// <param name="userName">username</param>
        /// <returns>User</returns>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public User GetUser(string userName)
		{
            // Only the name is checked locally; whether the user exists is decided by the service.
            ParameterValidation.Validate("userName", userName);
			return this.whiteLabelAuthenticationService.getUser(userName);
		}

		/// <summary>
		/// This will invoke the webservice method GetAllUsers
		/// </summary>
        /// <returns>collection of usernames</returns>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public Collection<string> GetAllUsers()
		{
			// No arguments, so no local validation; any failure comes from the remote call.
			return this.whiteLabelAuthenticationService.getAllUsers();
		}

		/// <summary>
		/// This will invoke the webservice method ChangeUserPassword
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="oldPassword">oldPassword</param>
        /// <param name="newPassword">newPassword</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void ChangeUserPassword(string userName, string oldPassword, string newPassword)
		{
            // All three values are validated before the call, in order, so the first bad argument
            // named in the exception is the earliest one in the parameter list.
            ParameterValidation.Validate("userName", userName);
            ParameterValidation.Validate("oldPassword", oldPassword);
            ParameterValidation.Validate("newPassword", newPassword);

			this.whiteLabelAuthenticationService.changeUserPassword(userName, oldPassword, newPassword);
		}
	
		/// <summary>
		/// This will invoke the webservice method RemoveUser
		/// </summary>
        /// <param name="userName">userName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void RemoveUser(string userName)
		{
            // Removal is only attempted once the name passes validation, so nothing is sent for an
            // invalid name.
            ParameterValidation.Validate("userName", userName);
			this.whiteLabelAuthenticationService.removeUser(userName);
		}

	
		/// <summary>
		/// This will invoke the webservice method AddUserAttributes
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="userattributes">userattributes</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void AddUserAttributes(string userName,
			Collection<UserAttribute> userattributes)
		{
            ParameterValidation.Validate("userName", userName);
            // Both the collection and each element are checked, so a null collection or a null
            // entry is rejected before the list is sent.
            ParameterValidation.ValidateCollectionAndElements("userattributes", userattributes);

			// This is the caller's own collection, not a copy; changing it from another thread
			// before the call completes changes what is sent.
			this.whiteLabelAuthenticationService.addUserAttributes(userName, userattributes);
		}


        /// <summary>
		/// This will invoke the webservice method AddUserAttributes
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="userAttribute">userAttribute</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void AddUserAttributes(string userName,
			UserAttribute userAttribute)
		{
            ParameterValidation.Validate("userName", userName);
            // Single attribute is validated as a whole; its name and value inside are not checked
            // here, unlike the three-string overload below.
            ParameterValidation.Validate("userAttribute", userAttribute);

			// The service only accepts a list, so the single attribute is wrapped in a one-element
			// collection.
			Collection<UserAttribute> userAttributeCollection = new Collection<UserAttribute>();
			userAttributeCollection.Add(userAttribute);

			this.whiteLabelAuthenticationService.addUserAttributes(userName, userAttributeCollection);
		}


        /// <summary>
		/// This will invoke the webservice method AddUserAttributes
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="attributeName">attributeName</param>
        /// <param name="attributeValue">attributeValue</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void AddUserAttributes(string userName,
			string attributeName, string attributeValue)
		{
            // Name and value are both validated here, so this overload rejects a null attribute
            // value that the single-object overload would pass on.
            ParameterValidation.Validate("userName", userName);
            ParameterValidation.Validate("attributeName", attributeName);
            ParameterValidation.Validate("attributeValue", attributeValue);

			// Built from the two strings so callers need not construct a UserAttribute themselves;
			// it is always sent as a list of one.
			UserAttribute userAttribute = new UserAttribute();
			userAttribute.AttributeName = attributeName;
			userAttribute.AttributeValue = attributeValue;
			
			Collection<UserAttribute> userAttributeCollection = new Collection<UserAttribute>();
			userAttributeCollection.Add(userAttribute);
			
			this.whiteLabelAuthenticationService.addUserAttributes(userName, userAttributeCollection);
		}
	
		/// <summary>
		/// This will invoke the webservice method RemoveUserAttributes
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="attributenames">attributenames</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void RemoveUserAttributes(string userName,
			Collection<string> attributenames)
		{
            ParameterValidation.Validate("userName", userName);
            // Each attribute name in the list is validated, so one null name stops the whole
            // removal.
            ParameterValidation.ValidateCollectionAndElements("attributenames", attributenames);

			// Passed through by reference, as with the attribute list above.
			this.whiteLabelAuthenticationService.removeUserAttributes(userName, attributenames);
		}

		/// <summary>
		/// This will invoke the webservice method RemoveUserAttributes
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="attributeName">attributeName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void RemoveUserAttributes(string userName,
			string attributeName)
		{
            ParameterValidation.Validate("userName", userName);
            ParameterValidation.Validate("attributeName", attributeName);

			// Wrapped into a one-element list because the service takes names only as a
			// collection.
			Collection<string> attributenamesCollection = new Collection<string>();
			attributenamesCollection.Add(attributeName);

			this.whiteLabelAuthenticationService.removeUserAttributes(userName, attributenamesCollection);
		}

		
		/// <summary>
		/// This will invoke the webservice method UpdateUserAttribute
		/// </summary>
        /// <param name="userName">userName</param>
        /// <param name="attributeName">attributeName</param>
        /// <param name="attributeValue">attributeValue</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void UpdateUserAttribute(string userName,
			string attributeName, string attributeValue)
		{
            ParameterValidation.Validate("userName", userName);
            ParameterValidation.Validate("attributeName", attributeName);
            // All three strings must pass validation; the attribute must already be meaningful to
            // the service, which reports any unknown name.
            ParameterValidation.Validate("attributeValue", attributeValue);

			this.whiteLabelAuthenticationService.updateUserAttribute(userName, attributeName, attributeValue);
		}
			
		/// <summary>
		/// This will invoke the webservice method GetGroups
		/// </summary>
        /// <returns>collection of groupnames</returns>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public Collection<string> GetGroups()
		{
			// Returns whatever list the service gives, with no local filtering.
			return this.whiteLabelAuthenticationService.getGroups();
		}
			
		/// <summary>
		/// This will invoke the webservice method AddGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void AddGroup(string groupName)
		{
            ParameterValidation.Validate("groupName", groupName);
			this.whiteLabelAuthenticationService.addGroup(groupName);
		}
			
		/// <summary>
		/// This will invoke the webservice method UpdateGroup
		/// </summary>
        /// <param name="oldGroupName">oldGroupName</param>
        /// <param name="newGroupName">newGroupName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
		public void UpdateGroup(string oldGroupName, string newGroupName)
		{
            ParameterValidation.Validate("oldGroupName", oldGroupName);
            // Both the current and new group names are validated before renaming is requested.
            ParameterValidation.Validate("newGroupName", newGroupName);

			this.whiteLabelAuthenticationService.updateGroup(oldGroupName, newGroupName);
		}
	
		/// <summary>
		/// This will invoke the webservice method RemoveGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void RemoveGroup(string groupName)
		{
            ParameterValidation.Validate("groupName", groupName);
            // Group removal is a single remote call; membership cleanup, if any, is up to the
            // service.
            this.whiteLabelAuthenticationService.removeGroup(groupName);
		}
	
		/// <summary>
		/// This will invoke the webservice method AddUsersToGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <param name="userName">userName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void AddUsersToGroup(string groupName, string userName)
		{
            ParameterValidation.Validate("groupName", groupName);
            ParameterValidation.Validate("userName", userName);

			// Single user is wrapped into a one-element list because the service adds members only
			// as a collection.
			Collection<string> usernamesCollection = new Collection<string>();
			usernamesCollection.Add(userName);
			
			this.whiteLabelAuthenticationService.addUsersToGroup(groupName, usernamesCollection);
		}
		
		/// <summary>
		/// This will invoke the webservice method AddUsersToGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <param name="usernames">usernames</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void AddUsersToGroup(string groupName, Collection<string> usernames)
		{
            ParameterValidation.Validate("groupName", groupName);
            // The whole list is rejected if it or any entry is null, so no partial add is sent.
            ParameterValidation.ValidateCollectionAndElements("usernames", usernames);

			this.whiteLabelAuthenticationService.addUsersToGroup(groupName, usernames);
		}
	
		/// <summary>
		/// This will invoke the webservice method RemoveUsersFromGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <param name="usernames">usernames</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void RemoveUsersFromGroup(string groupName, Collection<string> usernames)
		{
            ParameterValidation.Validate("groupName", groupName);
            // Same rule as adding: the list and every name in it must pass validation first.
            ParameterValidation.ValidateCollectionAndElements("usernames", usernames);

			this.whiteLabelAuthenticationService.removeUsersFromGroup(groupName, usernames);
		}

			
		/// <summary>
		/// This will invoke the webservice method RemoveUsersFromGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <param name="userName">userName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void RemoveUsersFromGroup(string groupName, string userName)
		{
            ParameterValidation.Validate("groupName", groupName);
            ParameterValidation.Validate("userName", userName);

            // One-element list, mirroring the single-user add overload.
            Collection<string> usernamesCollection = new Collection<string>();
			usernamesCollection.Add(userName);

			this.whiteLabelAuthenticationService.removeUsersFromGroup(groupName, usernamesCollection);
		}
	
		/// <summary>
		/// This will invoke the webservice method GetUsersInGroup
		/// </summary>
        /// <param name="groupName">groupName</param>
        /// <returns>collection of username</returns>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public Collection<string> GetUsersInGroup(string groupName)
		{
            ParameterValidation.Validate("groupName", groupName);

            // Validation covers only the group name; an unknown group is reported by the service.
            return this.whiteLabelAuthenticationService.getUsersInGroup(groupName);
		}

        /// <summary>
        /// Resets the user password of the specified user.
        /// </summary>
        /// <param name="userName">userName</param>
        /// <exception cref="ArgumentNullException">thrown if parameters are null</exception>
        /// <exception cref="ArgumentException">thrown when a parameter is invalid</exception>
        /// <exception cref="AuthenticationException">a remote authentication service will be invoked.  Any
        /// problems with implementing the remote authentication will an exception</exception>
        /// <exception cref="PartnerCostcenterException">thrown when an unknown error occurs</exception>
        public void ResetUserPassword(string userName)
        {
            // Only the user name is sent; no new password is supplied by the caller.
            ParameterValidation.Validate("userName", userName);
            this.whiteLabelAuthenticationService.resetUserPassword(userName);
        }
	}
}
