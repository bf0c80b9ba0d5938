/*
 * Reads the child elements of one saved connection from an XmlReader and copies their text into a
 * ToolConnection, VirtualBoxConnection, VirtualPCConnection, VMRCConnection or VMWareConnection
 * object. Each ReadIn…Connection method expects the reader on the connection's start tag and walks
 * node by node until it meets the end tag named by endKey. For each child element it asks
 * GetPropertyType, using a property table for that connection type, how the element is to be read.
 * Typed helpers then read the element's text and assign it to the property whose key equals the
 * element name, converting through ReadInBool, ReadInInt or ReadIN where needed. Element types
 * with no handler are logged and skipped.
 */
using System.Xml;
using System;
using Daldevel.RemoteDesktopManager.Business.ConnectionBars;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region ReadInElement

	    /// <summary>
	    /// Stores the current element's text in the one ToolConnection string property whose key
	    /// equals the element name. A name that matches no key is still read, and its value is
	    /// dropped. Afterwards the reader is on the node after the end tag, which is why
	    /// ReadInToolConnection marks this case as consumed.
	    /// </summary>
	    static void ReadInToolConnectionString(ToolConnection connection, XmlReader reader)
	    {
	        // Capture the name first, because ReadElementContentAsString moves the reader past the
	        // end tag and reader.Name then describes a different node.
	        var name = reader.Name;
	        // An empty element such as <Host/> yields an empty string, so the property is
	        // overwritten rather than left as it was. An element with child elements makes
	        // XmlReader throw an XmlException here.
	        var value = reader.ReadElementContentAsString();

	        // String == is ordinal and case-sensitive, so element names must match the keys
	        // exactly, including case.
	        if (name == ConnectionLoaderManagerStringsKey.ConnectionSubType)
	        {
	            connection.ConnectionSubType = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.CredentialConnectionGroup)
	        {
	            connection.CredentialConnectionGroup = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.CredentialConnectionID)
	        {
	            connection.CredentialConnectionID = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.CredentialDynamicDescription)
	        {
	            connection.CredentialDynamicDescription = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.CredentialDynamicValue)
	        {
	            connection.CredentialDynamicValue = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.DatabaseQuery)
	        {
	            connection.DatabaseQuery = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.Domain)
	        {
	            connection.Domain = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.Host)
	        {
	            connection.Host = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTCredentialConnectionGroup)
	        {
	            connection.IntelAMTCredentialConnectionGroup = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTCredentialConnectionID)
	        {
	            connection.IntelAMTCredentialConnectionID = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTCredentialDynamicDescription)
	        {
	            connection.IntelAMTCredentialDynamicDescription = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTCredentialDynamicValue)
	        {
	            connection.IntelAMTCredentialDynamicValue = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTKVMCredentialConnectionGroup)
	        {
	            connection.IntelAMTKVMCredentialConnectionGroup = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTKVMCredentialConnectionID)
	        {
	            connection.IntelAMTKVMCredentialConnectionID = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTKVMCredentialDynamicDescription)
	        {
	            connection.IntelAMTKVMCredentialDynamicDescription = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTKVMCredentialDynamicValue)
	        {
	            connection.IntelAMTKVMCredentialDynamicValue = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTKVMSafePassword)
	        {
	            connection.IntelAMTKVMSafePassword = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTKVMUserName)
	        {
	            connection.IntelAMTKVMUserName = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTSafePassword)
	        {
	            connection.IntelAMTSafePassword = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.IntelAMTUserName)
	        {
	            connection.IntelAMTUserName = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.OtherParameters)
	        {
	            connection.OtherParameters = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.PersonalConnectionID)
	        {
	            connection.PersonalConnectionID = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.SafePassword)
	        {
	            connection.SafePassword = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.TemplateID)
	        {
	            connection.TemplateID = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.TemplateName)
	        {
	            connection.TemplateName = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.UserName)
	        {
	            connection.UserName = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.WMINamespace)
	        {
	            connection.WMINamespace = value;
	        }
	        else if (name == ConnectionLoaderManagerStringsKey.WMIQuery)
	        {
	            connection.WMIQuery = value;
	        }
	    }

		/// <summary>
		/// Dispatches the two nested credential blocks to their own readers. Each reader gets the
		/// current value and returns the object that replaces it. Any other name leaves the reader
		/// where it was.
		/// </summary>
		static void ReadInToolConnectionComplex(ToolConnection connection, XmlReader reader)
		{
			// An empty element has neither content nor an end tag. The reader stays on the start
			// tag, and because its depth and name are unchanged, ReadInToolConnection then calls
			// Read to move past it.
			if (reader.IsEmptyElement)
				return;

			string typename = reader.Name;

			if (typename == ConnectionLoaderManagerStringsKey.ILOCredentials)
			{
				connection.ILOCredentials = ReadInILOCredentials(reader, connection.ILOCredentials);
			}
			else if (typename == ConnectionLoaderManagerStringsKey.SpiceworksCredentials)
			{
				connection.SpiceworksCredentials = ReadInSpiceworksCredentials(reader, connection.SpiceworksCredentials);
			}
		}

		/// <summary>
		/// Unlike the other connection loops, this one cannot assume every handler has moved past
		/// its element. Bool, Enum and Complex handlers may leave the reader on the element, on its
		/// end tag or elsewhere. The read flag therefore decides on each pass whether Read must be
		/// called before the current node is handled.
		/// </summary>
		static void ReadInToolConnection(XmlReader reader, ToolConnection connection, string endKey = "ToolConnection")
		{
			// An empty <ToolConnection/> has no end tag to stop at, so without this return the
			// loop would run on into the following nodes.
			if (reader.IsEmptyElement)
				return;
			
			var exit = false;
			// true means the current node has been handled and the next pass must call Read. false
			// means the reader already sits on a node that has not yet been handled.
			var read = true;
			// Example: for <ToolConnection><Host>a</Host><X/></ToolConnection>, Read reaches Host,
			// the string handler stores "a" and leaves the reader on X, and read becomes false.
			// The next pass handles X without reading; if X is not in the table, it is logged and
			// Skip lands on </ToolConnection>. Skip also sets read to false, so the end tag is
			// examined directly and exit is set.
			while (!exit && (!read || reader.Read()))
			{
				read = true;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							var depth = reader.Depth;
							var name = reader.Name;
							var consumed = false;
							// Only the String and default branches mark the element as consumed.
							// Bool and Enum go to overloads that take the whole ToolConnection.
							switch (GetPropertyType(s_toolConnectionProperties, reader.Name))
							{
								case ConnectionLoaderPropertyType.Bool:
									ReadInBool(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Enum:
									ReadInEnum(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Complex:
									ReadInToolConnectionComplex(connection, reader);
									break;
								case ConnectionLoaderPropertyType.String:
									ReadInToolConnectionString(connection, reader);
									consumed = true;
									break;
								default:
									LogUnknownElement(reader.Name);
									// Skip moves past the whole element, children included, so
									// nested content of an unknown block is never read as
									// properties of this connection.
									reader.Skip();
									consumed = true;
									break;
							}
							// A handler that consumed its element leaves the reader on the node after
							// it, which must not be read past. Otherwise the reader is still on this
							// element or its end tag.
							read = !consumed && reader.Depth == depth && reader.Name == name;
							break;
						}
					case XmlNodeType.EndElement:
						// Only the end tag named endKey ends the loop; any other end tag is passed
						// over on the next Read.
						if (reader.Name == endKey)
						{
							exit = true;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Only MachineName is stored; any other string element is read and discarded.
		/// </summary>
		static void ReadInVirtualBoxString(VirtualBoxConnection vBconnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.MachineName)
			{
				vBconnection.MachineName = value;
			}
		}
		/// <summary>
		/// Every branch here, whether the string handler or Skip, leaves the reader on the node
		/// after the element. A single advanced flag is therefore enough, and no depth or name
		/// check is needed as in ReadInToolConnection.
		/// </summary>
		static void ReadInVirtualBoxConnection(XmlReader reader, VirtualBoxConnection connection, string endKey = "VirtualBoxConnection")
		{
			if (reader.IsEmptyElement)
				return;

			var exit = false;
			var advanced = false;
			// Example: for
			// <VirtualBoxConnection><MachineName>vm1</MachineName></VirtualBoxConnection>, Read
			// reaches MachineName, "vm1" is stored, and the reader lands on the closing tag. Since
			// advanced is true, that end tag is examined without another Read and ends the loop.
			while (!exit && (advanced || reader.Read()))
			{
				advanced = false;
				var nodeType = reader.NodeType;

				switch (nodeType)
				{
					case XmlNodeType.Element:
						{
							advanced = true;
							ConnectionLoaderPropertyType type = GetPropertyType(s_virtualBoxConnectionProperties, reader.Name);

							switch (type)
							{
								case ConnectionLoaderPropertyType.String:
									ReadInVirtualBoxString(connection, reader);
									break;
								default:
									LogUnknownElement(reader.Name);
									reader.Skip();
									break;
							}
							break;
						}
					case XmlNodeType.EndElement:
						if (reader.Name == endKey)
						{
							exit = true;
						}
						break;
				}
			}
		}

		/// <summary>
		/// The text is read as a string first and only then converted with ReadInBool, so the
		/// reader has moved past the element whether or not the name matched.
		/// </summary>
		static void ReadInVirtualPCBool(VirtualPCConnection vPconnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.Fullscreen)
			{
				// Fullscreen is a key shared with VMWareConnection; which object receives the
				// value depends only on the method called.
				vPconnection.Fullscreen = ReadInBool(value);
			}

			else if (name == ConnectionLoaderManagerStringsKey.SinglePC)
			{
				vPconnection.SinglePC = ReadInBool(value);
			}
		}
		static void ReadInVirtualPCString(VirtualPCConnection vPconnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.MachineName)
			{
				vPconnection.MachineName = value;
			}
		}
		/// <summary>
		/// Follows the same advance-without-Read pattern as ReadInVirtualBoxConnection and adds a
		/// Bool branch.
		/// </summary>
		static void ReadInVirtualPCConnection(XmlReader reader, VirtualPCConnection connection, string endKey = "VirtualPCConnection")
		{
			if (reader.IsEmptyElement)
				return;

			var exit = false;
			var advanced = false;
			while (!exit && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							advanced = true;
							ConnectionLoaderPropertyType type = GetPropertyType(s_virtualPCConnectionProperties, reader.Name);

							switch (type)
							{
								case ConnectionLoaderPropertyType.String:
									ReadInVirtualPCString(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Bool:
									ReadInVirtualPCBool(connection, reader);
									break;
								default:
									LogUnknownElement(reader.Name);
									reader.Skip();
									break;
							}
							break;
						}
					case XmlNodeType.EndElement:
						if (reader.Name == endKey)
						{
							exit = true;
						}
						break;
				}
			}
		}
		
		/// <summary>
		/// Sets one of three VMRC mode flags from the element text via ReadInBool; other names are
		/// read and ignored.
		/// </summary>
		static void ReadInVMRCBool(VMRCConnection vmrcConnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.AdministratorMode)
			{
				vmrcConnection.AdministratorMode = ReadInBool(value);
			}

			else if (name == ConnectionLoaderManagerStringsKey.ReducedColorsMode)
			{
				vmrcConnection.ReducedColorsMode = ReadInBool(value);
			}

			else if (name == ConnectionLoaderManagerStringsKey.ViewOnlyMode)
			{
				vmrcConnection.ViewOnlyMode = ReadInBool(value);
			}
		}
		static void ReadInVMRCInt(VMRCConnection vmrcConnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.Port)
			{
				// The port text is converted with ReadInInt; what a non-numeric value yields is
				// decided there.
				vmrcConnection.Port = ReadInInt(value);
			}
		}
		/// <summary>
		/// SafePassword is stored exactly as it appears in the XML, with no conversion here.
		/// </summary>
		static void ReadInVMRCString(VMRCConnection vmrcConnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.Domain)
			{
				vmrcConnection.Domain = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.Host)
			{
				vmrcConnection.Host = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.SafePassword)
			{
				vmrcConnection.SafePassword = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.UserName)
			{
				vmrcConnection.UserName = value;
			}
		}
		/// <summary>
		/// Same loop as the VirtualBox and VirtualPC readers, with Bool, Int and String handlers.
		/// Each handler reads through the element's end tag.
		/// </summary>
		static void ReadInVMRCConnection(XmlReader reader, VMRCConnection connection, string endKey = "VMRCConnection")
		{
			if (reader.IsEmptyElement)
				return;

			var exit = false;
			var advanced = false;
			while (!exit && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							// Set before dispatch, because every branch below leaves the reader
							// past the element.
							advanced = true;
							ConnectionLoaderPropertyType type = GetPropertyType(s_vmrcConnectionProperties, reader.Name);

							switch (type)
							{
								case ConnectionLoaderPropertyType.Bool:
									ReadInVMRCBool(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Int:
									ReadInVMRCInt(connection, reader);
									break;
								case ConnectionLoaderPropertyType.String:
									ReadInVMRCString(connection, reader);
									break;
								default:
									LogUnknownElement(reader.Name);
									reader.Skip();
									break;
							}
							break;
						}
					case XmlNodeType.EndElement:
						if (reader.Name == endKey)
						{
							exit = true;
						}
						break;
				}
			}
		}
		
		/// <summary>
		/// Reads one of three VMWare flags; ReadInBool converts the element text.
		/// </summary>
		static void ReadInVMWareBool(VMWareConnection vconnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.AlwaysAskForPassword)
			{
				vconnection.AlwaysAskForPassword = ReadInBool(value);
			}

			else if (name == ConnectionLoaderManagerStringsKey.Fullscreen)
			{
				vconnection.Fullscreen = ReadInBool(value);
			}

			else if (name == ConnectionLoaderManagerStringsKey.UseWindowsCredential)
			{
				vconnection.UseWindowsCredential = ReadInBool(value);
			}
		}
		static void ReadInVMWareEnum(VMWareConnection vconnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.Application)
			{
				// ReadIN converts the text to the given enum type; the two enum properties use
				// different enum types.
				vconnection.Application = ReadIN<VMWareApplication>(value);
			}

			else if (name == ConnectionLoaderManagerStringsKey.VMWareRemoteConsoleMode)
			{
				vconnection.VMWareRemoteConsoleMode = ReadIN<VMWareConsoleType>(value);
			}
		}
		/// <summary>
		/// Stores one of six VMWare string properties; unmatched names are read and dropped.
		/// </summary>
		static void ReadInVMWareString(VMWareConnection vconnection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == ConnectionLoaderManagerStringsKey.Domain)
			{
				vconnection.Domain = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.FileName)
			{
				vconnection.FileName = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.OtherParams)
			{
				vconnection.OtherParams = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.SafePassword)
			{
				vconnection.SafePassword = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.Server)
			{
				vconnection.Server = value;
			}

			else if (name == ConnectionLoaderManagerStringsKey.UserName)
			{
				vconnection.UserName = value;
			}
		}
		/// <summary>
		/// Reads VMWare settings until the end tag named endKey, dispatching Bool, Enum and String
		/// elements to the helpers above. Because every handler ends past its element, the next
		/// node is examined without another Read.
		/// </summary>
		static void ReadInVMWareConnection(XmlReader reader, VMWareConnection connection, string endKey = "VMWareConnection")
		{
			if (reader.IsEmptyElement)
				return;

			bool exit = false;
			bool advanced = false;
			while (!exit && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							advanced = true;
							ConnectionLoaderPropertyType type = GetPropertyType(s_vmWareConnectionProperties, reader.Name);

							switch (type)
							{
								case ConnectionLoaderPropertyType.Bool:
									ReadInVMWareBool(connection, reader);
									break;
								case ConnectionLoaderPropertyType.Enum:
									ReadInVMWareEnum(connection, reader);
									break;
								case ConnectionLoaderPropertyType.String:
									ReadInVMWareString(connection, reader);
									break;
								default:
									LogUnknownElement(reader.Name);
									reader.Skip();
									break;
							}

							break;
						}
					// This is reached either by a normal Read or directly after a handler that
					// stopped on the parent's closing tag.
					case XmlNodeType.EndElement:
						if (reader.Name == endKey)
						{
							exit = true;
						}
						break;
				}
			}
		}
		#endregion
	}
}
