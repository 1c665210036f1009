// A stand-in for the remote WhiteLabelAuthentication web service: not the real service. It answers
// the SOAP 1.1 document/literal requests of WhiteLabelAuthenticationService from an in-memory
// directory, and its login answers an unsigned assertion.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace SYRIVO.Sdk.Stubs
{
	/// <summary>
	/// Serves the WhiteLabelAuthentication operations over HTTP on one loopback URL.
	/// </summary>
	public class WhiteLabelAuthenticationServer
	{
		/// <summary>
		/// The namespace of the service's operations and elements.
		/// </summary>
		private const string ServiceNamespace = "http://sdk.example/2007/01/WhiteLabelAuthentication";

		/// <summary>
		/// The namespace of the SOAP 1.1 envelope.
		/// </summary>
		private const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

		/// <summary>
		/// The namespace of the assertion that login answers.
		/// </summary>
		private const string AssertionNamespace = "urn:oasis:names:tc:SAML:2.0:assertion";

		/// <summary>
		/// The listener on the service's URL.
		/// </summary>
		private readonly HttpListener listener = new HttpListener();

		/// <summary>
		/// The users and groups that the requests work on.
		/// </summary>
		private readonly WhiteLabelDirectory directory;

		/// <summary>
		/// Creates the server for a URL; Start begins to listen.
		/// </summary>
		/// <param name="url">the loopback URL of the service</param>
		/// <param name="output">where generated passwords are written</param>
		public WhiteLabelAuthenticationServer(string url, TextWriter output)
		{
			this.listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
			this.directory = new WhiteLabelDirectory(output);
		}

		/// <summary>
		/// The users and groups of the stand-in.
		/// </summary>
		public WhiteLabelDirectory Directory
		{
			get { return this.directory; }
		}

		/// <summary>
		/// Begins to answer requests on a background thread.
		/// </summary>
		public void Start()
		{
			this.listener.Start();
			Thread thread = new Thread(this.Listen);
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Stops listening.
		/// </summary>
		public void Stop()
		{
			this.listener.Close();
		}

		/// <summary>
		/// Answers requests until the listener is closed.
		/// </summary>
		private void Listen()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}

				lock (this.directory)
				{
					this.Answer(context);
				}
			}
		}

		/// <summary>
		/// Answers one SOAP request: the operation named by its SOAPAction header, or a fault.
		/// </summary>
		private void Answer(HttpListenerContext context)
		{
			string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
			string operation = action.Substring(action.LastIndexOf('#') + 1);

			string content;
			try
			{
				XmlDocument document = new XmlDocument();
				document.Load(context.Request.InputStream);
				XmlElement request = (XmlElement)document.GetElementsByTagName("Body", EnvelopeNamespace)[0].FirstChild;

				StringBuilder result = new StringBuilder();
				using (XmlWriter writer = XmlWriter.Create(result, new XmlWriterSettings { OmitXmlDeclaration = true }))
				{
					writer.WriteStartElement(operation + "Response", ServiceNamespace);
					this.Perform(operation, request, writer);
					writer.WriteEndElement();
				}

				content = result.ToString();
				context.Response.StatusCode = 200;
			}
			catch (DirectoryFaultException e)
			{
				content = Fault("Client", e.Message);
				context.Response.StatusCode = 500;
			}
			catch (Exception e)
			{
				content = Fault("Server", e.Message);
				context.Response.StatusCode = 500;
			}

			byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\""
				+ EnvelopeNamespace + "\"><soap:Body>" + content + "</soap:Body></soap:Envelope>");
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}

		/// <summary>
		/// Does the work of one operation on the directory and writes its result elements.
		/// </summary>
		private void Perform(string operation, XmlElement request, XmlWriter writer)
		{
			switch (operation)
			{
				case "login":
					this.directory.Login(Text(request, "userName"), Text(request, "password"));
					writer.WriteStartElement("samlAssertion", ServiceNamespace);
					writer.WriteStartElement("saml", "Assertion", AssertionNamespace);
					writer.WriteAttributeString("ID", "_" + Guid.NewGuid().ToString("N"));
					writer.WriteAttributeString("IssueInstant", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));
					writer.WriteAttributeString("Version", "2.0");
					writer.WriteElementString("saml", "Issuer", AssertionNamespace, "WhiteLabelAuthentication stand-in");
					writer.WriteStartElement("saml", "Subject", AssertionNamespace);
					writer.WriteElementString("saml", "NameID", AssertionNamespace, Text(request, "userName"));
					writer.WriteEndElement();
					writer.WriteEndElement();
					writer.WriteEndElement();
					break;
				case "addUser":
					this.directory.AddUser(Text(request, "userName"));
					break;
				case "getUser":
					string userName = Text(request, "userName");
					writer.WriteStartElement("user", ServiceNamespace);
					writer.WriteElementString("userName", ServiceNamespace, userName);
					WriteList(writer, "groups", "groupName", this.directory.GetGroupsOf(userName));
					writer.WriteStartElement("userAttributes", ServiceNamespace);
					foreach (KeyValuePair<string, string> attribute in this.directory.GetAttributesOf(userName))
					{
						writer.WriteStartElement("userAttribute", ServiceNamespace);
						writer.WriteElementString("attributeName", ServiceNamespace, attribute.Key);
						writer.WriteElementString("attributeValue", ServiceNamespace, attribute.Value);
						writer.WriteEndElement();
					}

					writer.WriteEndElement();
					writer.WriteEndElement();
					break;
				case "getAllUsers":
					WriteList(writer, "userNames", "userName", this.directory.GetAllUsers());
					break;
				case "changeUserPassword":
					this.directory.ChangeUserPassword(Text(request, "userName"), Text(request, "oldPassword"), Text(request, "newPassword"));
					break;
				case "resetUserPassword":
					this.directory.ResetUserPassword(Text(request, "userName"));
					break;
				case "removeUser":
					this.directory.RemoveUser(Text(request, "userName"));
					break;
				case "addUserAttributes":
					foreach (XmlElement attribute in Items(request, "userAttributes"))
					{
						this.directory.AddUserAttribute(Text(request, "userName"), Text(attribute, "attributeName"), Text(attribute, "attributeValue"));
					}

					break;
				case "removeUserAttributes":
					foreach (XmlElement attributeName in Items(request, "attributeNames"))
					{
						this.directory.RemoveUserAttribute(Text(request, "userName"), attributeName.InnerText);
					}

					break;
				case "updateUserAttribute":
					this.directory.UpdateUserAttribute(Text(request, "userName"), Text(request, "attributeName"), Text(request, "attributeValue"));
					break;
				case "getGroups":
					WriteList(writer, "groupNames", "groupName", this.directory.GetGroups());
					break;
				case "addGroup":
					this.directory.AddGroup(Text(request, "groupName"));
					break;
				case "updateGroup":
					this.directory.UpdateGroup(Text(request, "oldGroupName"), Text(request, "newGroupName"));
					break;
				case "removeGroup":
					this.directory.RemoveGroup(Text(request, "groupName"));
					break;
				case "addUsersToGroup":
					foreach (XmlElement member in Items(request, "userNames"))
					{
						this.directory.AddUserToGroup(Text(request, "groupName"), member.InnerText);
					}

					break;
				case "removeUsersFromGroup":
					foreach (XmlElement member in Items(request, "userNames"))
					{
						this.directory.RemoveUserFromGroup(Text(request, "groupName"), member.InnerText);
					}

					break;
				case "getUsersInGroup":
					WriteList(writer, "userNames", "userName", this.directory.GetUsersInGroup(Text(request, "groupName")));
					break;
				default:
					throw new DirectoryFaultException("Unknown operation '" + operation + "'.");
			}
		}

		/// <summary>
		/// The text of a child element, or null where the request has none.
		/// </summary>
		private static string Text(XmlElement parent, string name)
		{
			XmlElement child = parent[name, ServiceNamespace];
			return child == null ? null : child.InnerText;
		}

		/// <summary>
		/// The item elements of a list element; none where the request has no list.
		/// </summary>
		private static IEnumerable<XmlElement> Items(XmlElement parent, string listName)
		{
			List<XmlElement> items = new List<XmlElement>();
			XmlElement list = parent[listName, ServiceNamespace];
			if (list != null)
			{
				foreach (XmlNode item in list.ChildNodes)
				{
					if (item is XmlElement)
					{
						items.Add((XmlElement)item);
					}
				}
			}

			return items;
		}

		/// <summary>
		/// Writes a list element with one item element for each name.
		/// </summary>
		private static void WriteList(XmlWriter writer, string listName, string itemName, IEnumerable<string> names)
		{
			writer.WriteStartElement(listName, ServiceNamespace);
			foreach (string name in names)
			{
				writer.WriteElementString(itemName, ServiceNamespace, name);
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// A SOAP 1.1 fault with the code Client or Server.
		/// </summary>
		private static string Fault(string code, string message)
		{
			return "<soap:Fault><faultcode>soap:" + code + "</faultcode><faultstring>"
				+ SecurityElement.Escape(message) + "</faultstring></soap:Fault>";
		}
	}
}
