/*
 * Reads DeskRoll, document and DropBox connection settings from XML into their connection objects.
 * Each Deserialize method starts on the connection's opening element and walks its child nodes.
 * For each child it looks up the name in a per-type property table through TryGetPropertyType,
 * then hands the element to a reader method for that value kind, which matches the name and
 * assigns the parsed text. Those reader methods consume the element themselves, so the advanced
 * flag tells the loop whether the reader has already moved. Unrecognised elements are logged and
 * skipped, and the loop stops at the matching end element or at end of input.
 */
using Daldevel.RemoteDesktopManager.Data;
using System;
using System.Linq;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region DeskRoll

		/// <summary>
		/// Handles DeskRoll elements that the property table marks as String, assigning the raw
		/// text to the property with the same name as the element. A name that matches none of the
		/// branches is still consumed, so the reader ends up past the element and its value is
		/// dropped.
		/// </summary>
		private static void ReadCustomDescription(DeskRollConnection connection, XmlReader reader)
		{
			// The name must be captured first, because ReadElementContentAsString moves the reader
			// past the end tag and Name then describes the following node. That call throws
			// XmlException if the element has child elements.
			var elementName = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (elementName == "SelectedConnectionGuid")
				connection.SelectedConnectionGuid = value;
			else if (elementName == "SelectedConnectionName")
				connection.SelectedConnectionName = value;
			else if (elementName == "CustomJavaScript")
				connection.CustomJavaScript = value;
			else if (elementName == "Domain")
				connection.Domain = value;
			else if (elementName == "DomainControlId")
				connection.DomainControlId = value;
			else if (elementName == "FormId")
				connection.FormId = value;
			else if (elementName == "LanguageCode")
				connection.LanguageCode = value;
			else if (elementName == "MobileDomainControlId")
				connection.MobileDomainControlId = value;
			else if (elementName == "MobileFormId")
				connection.MobileFormId = value;
			else if (elementName == "MobileOTPControlId")
				connection.MobileOTPControlId = value;
			else if (elementName == "MobilePasswordControlId")
				connection.MobilePasswordControlId = value;
			else if (elementName == "MobileSubmitControlId")
				connection.MobileSubmitControlId = value;
			else if (elementName == "MobileUserNameControlId")
				connection.MobileUserNameControlId = value;
			else if (elementName == "OTPControlId")
				connection.OTPControlId = value;
			else if (elementName == "OTPCredentialId")
				connection.OTPCredentialId = value;
			else if (elementName == "ProxyCredentialConnectionGroup")
				connection.ProxyCredentialConnectionGroup = value;
			else if (elementName == "ProxyCredentialConnectionID")
				connection.ProxyCredentialConnectionID = value;
			else if (elementName == "ProxyCredentialDynamicDescription")
				connection.ProxyCredentialDynamicDescription = value;
			else if (elementName == "ProxyCredentialDynamicValue")
				connection.ProxyCredentialDynamicValue = value;
			else if (elementName == "ProxyDomain")
				connection.ProxyDomain = value;
			else if (elementName == "ProxyExcludedList")
				connection.ProxyExcludedList = value;
			else if (elementName == "ProxyUrl")
				connection.ProxyUrl = value;
			else if (elementName == "ProxyUsername")
				connection.ProxyUsername = value;
			else if (elementName == "RegularExpression")
				connection.RegularExpression = value;
			else if (elementName == "SafeOTPKey")
				connection.SafeOTPKey = value;
			else if (elementName == "SafePassword")
				connection.SafePassword = value;
			else if (elementName == "SafeProxyPassword")
				connection.SafeProxyPassword = value;
			else if (elementName == "SubmitControlId")
				connection.SubmitControlId = value;
			else if (elementName == "UserName")
				connection.UserName = value;
		}

		/// <summary>
		/// Handles Complex properties. Unlike the scalar readers it does not consume the element
		/// here, so the caller sets advanced to false and steps on with Read() afterwards.
		/// </summary>
		private static void ReadComplex(DeskRollConnection connection, XmlReader reader)
		{
			// A self-closing element such as <CustomAutoFillHtmlItems/> has no content. Returning
			// leaves the reader on it, the caller's next Read() moves past it, and the property
			// keeps its current value.
			if (reader.IsEmptyElement)
				return;

			var elementName = reader.Name;

			if (elementName == "CustomAutoFillHtmlItems")
				connection.CustomAutoFillHtmlItems = ReadHtmlAutoFillItems(reader);
		}

		/// <summary>
		/// Expects the reader to be on the connection's start element. endElementName lets the same
		/// loop stop at a wrapper element with a different name.
		/// </summary>
		private static void DeserializeDeskRollConnection(XmlReader reader, DeskRollConnection connection, string endElementName = "DeskRollConnection")
		{
			// A self-closing connection element has no end tag, so the loop would never see
			// endElementName and would read on into the following nodes. Returning here leaves
			// every property unchanged.
			if (reader.IsEmptyElement)
				return;

			var exitLoop = false;
			var advanced = false;

			// When advanced is true, the previous step already left the reader on the next node,
			// and calling Read() again would skip it, for example the second of two adjacent
			// sibling elements. Otherwise Read() fetches the next node, and its false return at
			// end of input also ends the loop.
			while (!exitLoop && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							// Assume the handler consumes the element and leaves the reader on the
							// next node; only the Complex branch resets this.
							advanced = true;
							switch (TryGetPropertyType(s_deskRollConnectionProperties, reader.Name))
							{
								case ConnectionLoaderPropertyType.Bool:
									ReadBool(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Enum:
									ReadEnum(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Int:
									ReadInt(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Complex:
									ReadComplex(connection, reader);
									advanced = false;
									break;
								case ConnectionLoaderPropertyType.String:
									ReadCustomDescription(connection, reader);
									break;
								default:
									// Skip() consumes the whole element including its children, so
									// nested unknown content is never mistaken for connection
									// properties.
									LogUnknownProperty(reader.Name);
									reader.Skip();
									break;
							}
						}
						break;
					case XmlNodeType.EndElement:
						// End tags of nested elements with other names are ignored. Only the named
						// end tag stops the loop, which leaves the reader on that tag.
						if (reader.Name == endElementName)
							exitLoop = true;
						break;
				}
			}
		}

		#endregion

		#region Document

		/// <summary>
		/// Convert.ToBoolean accepts "True" or "false" in any letter case, with surrounding
		/// whitespace allowed. An empty element yields "" and throws FormatException, as does any
		/// other text.
		/// </summary>
		private static void ReadDocumentBool(DocumentConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var strValue = reader.ReadElementContentAsString();

			if (elementName == "AllowExport")
				connection.AllowExport = Convert.ToBoolean(strValue);
			else if (elementName == "AllowExportForEveryone")
				connection.AllowExportForEveryone = Convert.ToBoolean(strValue);
			else if (elementName == "AllowPreview")
				connection.AllowPreview = Convert.ToBoolean(strValue);
			else if (elementName == "ReadOnly")
				connection.ReadOnly = Convert.ToBoolean(strValue);
			else if (elementName == "Run64BitsMode")
				connection.Run64BitsMode = Convert.ToBoolean(strValue);
			else if (elementName == "EditOnOpen")
				connection.EditOnOpen = Convert.ToBoolean(strValue);
			else if (elementName == "RunAsAdministrator")
				connection.RunAsAdministrator = Convert.ToBoolean(strValue);
			else if (elementName == "UseDefaultWorkingDirectory")
				connection.UseDefaultWorkingDirectory = Convert.ToBoolean(strValue);
			else if (elementName == "UseShellExecute")
				connection.UseShellExecute = Convert.ToBoolean(strValue);
			else if (elementName == "UseWebDefaultCredentials")
				connection.UseWebDefaultCredentials = Convert.ToBoolean(strValue);
		}

		/// <summary>
		/// The text is Base64, so "AQID" gives the bytes 1, 2 and 3. Malformed text throws
		/// FormatException and EmbeddedData is left unchanged.
		/// </summary>
		private static void ReadDocumentByteArray(DocumentConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (elementName == "EmbeddedData")
				connection.EmbeddedData = Convert.FromBase64String(value);
		}

		private static void ReadDocumentEnum(DocumentConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var strValue = reader.ReadElementContentAsString();

			if (elementName == "DocumentDataMode")
				connection.DocumentDataMode = ParseEnum<DocumentDataMode>(strValue);
			else if (elementName == "DocumentType")
				connection.DocumentType = ParseEnum<DocumentConnectionType>(strValue);
			else if (elementName == "PDFViewer")
				connection.PDFViewer = ParseEnum<PDFViewerType>(strValue);
		}

		/// <summary>
		/// Convert.ToInt64 parses with the current culture, so "1048576" gives 1048576. A value
		/// beyond the Int64 range throws OverflowException, and empty text throws FormatException.
		/// </summary>
		private static void ReadDocumentLong(DocumentConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (elementName == "Size")
				connection.Size = Convert.ToInt64(value);
		}

		private static void ReadDocumentString(DocumentConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (elementName == "TextDocumentFormat")
				connection.TextDocumentFormat = value;
			else if (elementName == "ConnectionSubType")
				connection.ConnectionSubType = value;
			else if (elementName == "EmbeddedDataID")
				connection.EmbeddedDataID = value;
			else if (elementName == "Filename")
				connection.Filename = value;
			else if (elementName == "Program")
				connection.Program = value;
			else if (elementName == "Title")
				connection.Title = value;
			else if (elementName == "SafePassword")
				connection.SafePassword = value;
			else if (elementName == "WorkingDirectory")
				connection.WorkingDirectory = value;
		}

		/// <summary>
		/// Same loop as the DeskRoll version, but every recognised kind, including ByteArray and
		/// Long, is read whole by its handler. As a result advanced stays true after every element.
		/// </summary>
		private static void DeserializeDocumentConnection(XmlReader reader, DocumentConnection connection, string endElementName = "DocumentConnection")
		{
			if (reader.IsEmptyElement)
				return;

			var exitLoop = false;
			var advanced = false;

			while (!exitLoop && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							advanced = true;
							switch (TryGetPropertyType(s_documentConnectionProperties, reader.Name))
							{
								case ConnectionLoaderPropertyType.Bool:
									ReadDocumentBool(connection, reader);
									break;
								case ConnectionLoaderPropertyType.ByteArray:
									ReadDocumentByteArray(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Enum:
									ReadDocumentEnum(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Long:
									ReadDocumentLong(connection, reader);
									break;
								case ConnectionLoaderPropertyType.String:
									ReadDocumentString(connection, reader);
									break;
								default:
									LogUnknownProperty(reader.Name);
									reader.Skip();
									break;
							}
						}
						break;
					case XmlNodeType.EndElement:
						if (reader.Name == endElementName)
							exitLoop = true;
						break;
				}
			}
		}

		#endregion

		#region dropbox

		/// <summary>
		/// Uses the same Convert.ToBoolean rules as the document reader. Element names not listed
		/// here are consumed and ignored.
		/// </summary>
		private static void ReadDropBoxBool(DropBoxConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (elementName == "ForceSsl3")
				connection.ForceSsl3 = Convert.ToBoolean(value);
			else if (elementName == "UseExpect100Continue")
				connection.UseExpect100Continue = Convert.ToBoolean(value);
			else if (elementName == "ManualAuthentication")
				connection.ManualAuthentication = Convert.ToBoolean(value);
			else if (elementName == "ShowFilesInTreeView")
				connection.ShowFilesInTreeView = Convert.ToBoolean(value);
			else if (elementName == "ShowLocalFiles")
				connection.ShowLocalFiles = Convert.ToBoolean(value);
			else if (elementName == "UseCurrentDropBoxSession")
				connection.UseCurrentDropBoxSession = Convert.ToBoolean(value);
		}

		private static void ReadDropBoxString(DropBoxConnection connection, XmlReader reader)
		{
			var elementName = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (elementName == "DefaultDirectory")
				connection.DefaultDirectory = value;
			else if (elementName == "Email")
				connection.Email = value;
			else if (elementName == "LocalPath")
				connection.LocalPath = value;
			else if (elementName == "SafeUserSecret")
				connection.SafeUserSecret = value;
			else if (elementName == "SafeUserToken")
				connection.SafeUserToken = value;
		}

		/// <summary>
		/// Only the Bool and String kinds are handled for DropBox. An element of any other kind in
		/// the property table falls to the default branch and is logged and skipped like an unknown
		/// name.
		/// </summary>
		private static void DeserializeDropBoxConnection(XmlReader reader, DropBoxConnection connection, string endElementName = "DropBoxConnection")
		{
			if (reader.IsEmptyElement)
				return;

			var exitLoop = false;
			var advanced = false;

			while (!exitLoop && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							advanced = true;
							switch (TryGetPropertyType(s_dropBoxConnectionProperties, reader.Name))
							{
								case ConnectionLoaderPropertyType.Bool:
									ReadDropBoxBool(connection, reader);
									break;
								case ConnectionLoaderPropertyType.String:
									ReadDropBoxString(connection, reader);
									break;
								default:
									LogUnknownProperty(reader.Name);
									reader.Skip();
									break;
							}
						}
						break;
					case XmlNodeType.EndElement:
						
						if (reader.Name == endElementName)
							exitLoop = true;
						break;
				}
			}
		}

		#endregion
	}
}
