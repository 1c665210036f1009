using System.Text;
using System.Xml;

namespace SYRIVO.Sdk.Core
{
	/// <summary>
	/// The result of Login: the assertion that the service returned.
	/// </summary>
	public class UserToken
	{
		/// <summary>
		/// The assertion as XML text.
		/// </summary>
		private readonly string assertionXml;

		/// <summary>
		/// Keeps the nodes that the service returned.
		/// </summary>
		/// <param name="tokenAsXml">the nodes of the samlAssertion element</param>
		public UserToken(XmlNode[] tokenAsXml)
		{
			StringBuilder xml = new StringBuilder();
			foreach (XmlNode node in tokenAsXml)
			{
				xml.Append(node.OuterXml);
			}

			this.assertionXml = xml.ToString();
		}

		/// <summary>
		/// The assertion as XML text.
		/// </summary>
		public string AssertionXml
		{
			get { return this.assertionXml; }
		}
	}
}
