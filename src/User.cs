using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace SYRIVO.Sdk.WhiteLabelAuthenticationCapability
{
	/// <summary>
	/// This class represents the results for GetUser
	/// </summary>
	public class User
	{
		/// <summary>
		/// Backing fields stay null until the serializer or a caller sets them.
		/// </summary>
		private string userName;
		private Collection<string> groups;
		private Collection<UserAttribute> userAttributes;
	

		/// <summary>
		/// This is for the XML serialization
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="userName")]
		public string UserName
		{
			get { return this.userName; }
			set { this.userName = value; }
		}
	
		/// <summary>
		/// This is for the XML serialization
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem(ElementName="groupName", Type=typeof(string))]
		[System.Xml.Serialization.XmlArray(ElementName="groups")]
		public Collection<string> Groups
		{
			// May be null when the response has no groups element, so callers should check before
			// iterating.
			get { return this.groups; }
			set { this.groups = value; }
		}
			
		/// <summary>
		/// This is for the XML serialization
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem(ElementName="userAttribute", Type=typeof(UserAttribute))]
		[System.Xml.Serialization.XmlArray(ElementName="userAttributes")]
		public Collection<UserAttribute> UserAttributes
		{
			// May be null when the response carries no userAttributes element.
			get { return this.userAttributes; }
			set { this.userAttributes = value; }
		}
	}
}
