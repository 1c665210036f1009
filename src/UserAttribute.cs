using System.Xml.Serialization;

namespace SYRIVO.Sdk.WhiteLabelAuthenticationCapability
{
	/// <summary>
	/// This class represents the results for AddUserAttributes, RemoveUserAttributes, UpdateUserAttribute, and GetUser
	/// </summary>
	public class UserAttribute
	{
		/// <summary>
		/// Element names below must match the service's XML exactly, or these values deserialize as
		/// null.
		/// </summary>
		private string attributeName;
		private string attributeValue;
	

		/// <summary>
		/// This is for the XML serialization
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="attributeName")]
		public string AttributeName
		{
			get { return this.attributeName; }
			set { this.attributeName = value; }
		}
	
		/// <summary>
		/// This is for the XML serialization
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="attributeValue")]
		public string AttributeValue
		{
			// No check is done here; validation of values happens in the manager before sending.
			get { return this.attributeValue; }
			set { this.attributeValue = value; }
		}
	}
}
