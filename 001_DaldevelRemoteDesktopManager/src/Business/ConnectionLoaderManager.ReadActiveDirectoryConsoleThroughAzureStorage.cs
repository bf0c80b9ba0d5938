/*
 * Reads remote-desktop connection settings from XML with a forward-only XmlReader and copies them
 * onto connection objects, with one loader per connection kind. Each LoadEntryConnectionMember*
 * method walks the children of the element the reader is on until it meets its named end tag. For
 * each child element it looks up the element name in that kind's property table with
 * GetPropertyType, then passes the element to a typed Read* helper that assigns the matching
 * property. Children the table does not cover are logged and skipped. The loaders and helpers
 * follow one reader-position rule: a helper that consumes a whole element leaves the reader on the
 * following node, and the `advanced` flag tells the loop not to read again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Fills the base Connection from the children of the current element using
		/// s_connectionProperties, stopping at the end tag named by endTag (default "Connection").
		/// </summary>
		private static void LoadEntryConnectionMemberBeforeV10(XmlReader reader, Connection connection, string endTag = "Connection")
		{
			// A self-closing element such as <Connection /> has no children and no end tag, so
			// looping would read past it into the sibling content.
			if (reader.IsEmptyElement)
				return;

			bool ok = false;
			// True when the previous step already moved the reader onto the next unprocessed node.
			// For <Connection><Name>a</Name></Connection>, reading Name leaves the reader on
			// </Connection>; another Read here would step past that end tag and the loop would
			// never see it.
			bool advanced = false;

			// The loop ends at the matching end tag, or when Read returns false at the end of
			// input.
			while (!ok && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
					{
						ConnectionLoaderPropertyType propertyType = GetPropertyType(s_connectionProperties, reader.Name);
						switch (propertyType)
						{
							case ConnectionLoaderPropertyType.Bool:
								ReadBool(connection, reader);
								break;

							case ConnectionLoaderPropertyType.ByteArray:
								ReadByteArray(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Enum:
								ReadEnum(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Int:
								ReadInt(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Guid:
								ReadGuid(connection, reader);
								break;
							
							case ConnectionLoaderPropertyType.Complex:
								ReadComplex(connection, reader);
								break;

							case ConnectionLoaderPropertyType.String:
								ReadString(connection, reader);
								break;

							// Skip moves past the whole element, including any children, so the
							// loop can continue from the next sibling.
							default:
								LogUnknown(reader.Name);
								reader.Skip();
								break;
						}
						// For Complex the loop calls Read before examining the next node; each
						// other branch has already moved past the element.
						advanced = propertyType != ConnectionLoaderPropertyType.Complex;
					}
					break;

					case XmlNodeType.EndElement:
					{
						// End tags with other names, whether nested or unrelated, are passed over;
						// only the named end tag finishes this entry.
						if (reader.Name == endTag)
						{
							ok = true;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// The name is captured first because ReadElementContentAsString moves the reader past the
		/// end tag, after which Name describes the following node. A name missing from this list
		/// still has its content consumed, but the value is dropped without logging.
		/// </summary>
		private static void ReadActiveDirectoryConsoleConnectionBool(ActiveDirectoryConsoleConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == "LDAPS")
			{
				connection.IsLDAPS = ParseBool(value);
			}
			else if (name == "ResolveIPAddress")
			{
				connection.ResolveIPAddress = ParseBool(value);
			}
			else if (name == "ShowComputersOnDashboard")
			{
				connection.ShowComputersOnDashboard = ParseBool(value);
			}
			else if (name == "ShowGroupsOnDashboard")
			{
				connection.ShowGroupsOnDashboard = ParseBool(value);
			}
			else if (name == "ShowPrintersOnDashboard")
			{
				connection.ShowPrintersOnDashboard = ParseBool(value);
			}
			else if (name == "ShowUsersOnDashboard")
			{
				connection.ShowUsersOnDashboard = ParseBool(value);
			}
		}

		/// <summary>
		/// Follows the same pattern as the boolean reader; each name parses into its own enum type,
		/// and the three filter modes share ActiveDirectoryFilterMode.
		/// </summary>
		private static void ReadActiveDirectoryConsoleConnectionEnum(ActiveDirectoryConsoleConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == "ComputerType")
			{
				connection.ComputerType = ParseEnum<ActiveDirectoryComputerType>(value);
			}
			else if (name == "DomainControllerSelection")
			{
				connection.DomainControllerSelection = ParseEnum<ActiveDirectoryDomainType>(value);
			}
			else if (name == "FilterModeComputer")
			{
				connection.FilterModeComputer = ParseEnum<ActiveDirectoryFilterMode>(value);
			}
			else if (name == "FilterModeGroup")
			{
				connection.FilterModeGroup = ParseEnum<ActiveDirectoryFilterMode>(value);
			}
			else if (name == "FilterModePrinter")
			{
				connection.FilterModePrinter = ParseEnum<ActiveDirectoryFilterMode>(value);
			}
			else if (name == "FilterModeUser")
			{
				connection.FilterModeUser = ParseEnum<ActiveDirectoryFilterMode>(value);
			}
			else if (name == "SearchScope")
			{
				connection.SearchScope = ParseEnum<ActiveDirectorySearchScope>(value);
			}
		}

		/// <summary>
		/// LDAPSCustomPort is the only integer read here; any other integer-typed name is consumed
		/// and discarded.
		/// </summary>
		private static void ReadActiveDirectoryConsoleConnectionInt(ActiveDirectoryConsoleConnection connection, XmlReader reader)
		{
			string name = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (name == "LDAPSCustomPort")
			{
				connection.LDAPSCustomPort = ParseInt(value);
			}
		}

		/// <summary>
		/// Values are stored exactly as read, and an empty element gives an empty string.
		/// </summary>
		private static void ReadActiveDirectoryConsoleConnectionString(ActiveDirectoryConsoleConnection connection, XmlReader reader)
		{
			string name = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (name == "Domain")
			{
				connection.Domain = value;
			}
			else if (name == "Host")
			{
				connection.Host = value;
			}
			else if (name == "OrganisationalUnit")
			{
				connection.OrganisationalUnit = value;
			}
			else if (name == "OtherFilterComputer")
			{
				connection.OtherFilterComputer = value;
			}
			else if (name == "OtherFilterGroup")
			{
				connection.OtherFilterGroup = value;
			}
			else if (name == "OtherFilterPrinter")
			{
				connection.OtherFilterPrinter = value;
			}
			else if (name == "OtherFilterUser")
			{
				connection.OtherFilterUser = value;
			}
			else if (name == "SafePassword")
			{
				connection.SafePassword = value;
			}
			else if (name == "UserName")
			{
				connection.UserName = value;
			}
		}

		/// <summary>
		/// Walks the children of the Active Directory console element like the base loader, but
		/// looks names up in s_activeDirectoryConsoleConnectionProperties.
		/// </summary>
		private static void LoadEntryConnectionMemberActiveDirectoryConsoleConnection(XmlReader reader, ActiveDirectoryConsoleConnection connection, string endTag = "ActiveDirectoryConsoleConnection")
		{
			if (reader.IsEmptyElement)
				return;

			bool ok = false;
			bool advanced = false;

			while (!ok && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
					{
						// Set before the switch because every branch, including the default Skip,
						// consumes the whole element.
						advanced = true;
						switch (GetPropertyType(s_activeDirectoryConsoleConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								ReadActiveDirectoryConsoleConnectionBool(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Enum:
								ReadActiveDirectoryConsoleConnectionEnum(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Int:
								ReadActiveDirectoryConsoleConnectionInt(connection, reader);
								break;

							case ConnectionLoaderPropertyType.String:
								ReadActiveDirectoryConsoleConnectionString(connection, reader);
								break;

							default:
								LogUnknown(reader.Name);
								reader.Skip();
								break;
						}
					}
					break;

					case XmlNodeType.EndElement:
					{
						if (reader.Name == endTag)
						{
							ok = true;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Only the three names below are assigned, and their text is stored unchanged; other names
		/// are consumed silently.
		/// </summary>
		private static void ReadAddOnConnectionString(AddOnConnection connection, XmlReader reader)
		{
            var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == "AddOnDescription")
			{
				connection.AddOnDescription = value;
			}
			else if (name == "AddOnVersion")
			{
				connection.AddOnVersion = value;
			}
			else if (name == "CompressedProperties")
			{
				connection.CompressedProperties = value;
			}
		}

		/// <summary>
		/// Only String-typed properties are read; a child of any other type is logged and skipped.
		/// </summary>
		private static void LoadEntryConnectionMemberAddOnConnection(XmlReader reader, AddOnConnection connection, string endTag = "AddOnConnection")
		{
			if (reader.IsEmptyElement)
				return;

			bool ok = false;
			bool advanced = false;

			while (!ok && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
					{
						advanced = true;
						// check property
						ConnectionLoaderPropertyType loaderType = GetPropertyType(s_addOnConnectionProperties, reader.Name);
						if (loaderType == ConnectionLoaderPropertyType.String)
						{
							ReadAddOnConnectionString(connection, reader);
						}
						else
						{
							LogUnknown(reader.Name);
							reader.Skip();
						}
					}
					break;

					case XmlNodeType.EndElement:
					{
						if (reader.Name == endTag)
						{
							ok = true;
						}
					}
					break;
				}
			}

		}

		/// <summary>
		/// Each child element is logged as unknown and skipped, so this loader only moves the
		/// reader to the closing AgentConnection tag.
		/// </summary>
		private static void LoadEntryConnectionMemberAgentConnection(XmlReader reader, AgentConnection connection, string endTag = "AgentConnection")
		{
			if (reader.IsEmptyElement)
				return;

			bool ok = false;
			bool advanced = false;

			while (!ok && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
					{
						advanced = true;
						// check property
						ConnectionLoaderPropertyType loaderType = GetPropertyType(s_agentConnectionProperties, reader.Name);

						LogUnknown(reader.Name);
						reader.Skip();
					}
					break;

					case XmlNodeType.EndElement:
					{
						if (reader.Name == endTag)
						{
							ok = true;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Assigns one of the two Quick Connect flags; other names are consumed without effect.
		/// </summary>
		private static void ReadAwsConnectionBool(AwsConnection connection, XmlReader reader)
		{
            var names = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (names == "QuickConnectPrivateKeyPromptForPassPhrase")
			{
				connection.QuickConnectPrivateKeyPromptForPassPhrase = ParseBool(value);
			}
			else if (names == "QuickConnectPromptForCredentials")
			{
				connection.QuickConnectPromptForCredentials = ParseBool(value);
			}
		}

		/// <summary>
		/// Each name parses into its own enum type; unmatched names are consumed and dropped.
		/// </summary>
		private static void ReadAwsConnectionEnum(AwsConnection connection, XmlReader reader)
		{
            var names = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (names == "DefaultRegionEndpoint")
			{
				connection.DefaultRegionEndpoint = ParseEnum<AmazonRegionEndpoint>(value);
			}
			else if (names == "QuickConnectCredentialSource")
			{
				connection.QuickConnectCredentialSource = ParseEnum<ToolCredentialSource>(value);
			}
			else if (names == "QuickConnectCredentialUsage")
			{
				connection.QuickConnectCredentialUsage = ParseEnum<AwsQuickConnectCredentialUsage>(value);
			}
			else if (names == "QuickConnectPrivateKeyType")
			{
				connection.QuickConnectPrivateKeyType = ParseEnum<PrivateKeyType>(value);
			}
		}

		/// <summary>
		/// Copies the AWS string settings verbatim; a name not listed here is consumed with no
		/// assignment.
		/// </summary>
		private static void ReadAwsConnectionString(AwsConnection connection, XmlReader reader)
		{
            var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == "AccessKeyId")
			{
				connection.AccessKeyId = value;
			}
			else if (name == "FriendlyName")
			{
				connection.FriendlyName = value;
			}
			else if (name == "QuickConnectCredentialConnectionGroup")
			{
				connection.QuickConnectCredentialConnectionGroup = value;
			}
			else if (name == "QuickConnectCredentialConnectionID")
			{
				connection.QuickConnectCredentialConnectionID = value;
			}
			else if (name == "QuickConnectCredentialDynamicDescription")
			{
				connection.QuickConnectCredentialDynamicDescription = value;
			}
			else if (name == "QuickConnectCredentialDynamicValue")
			{
				connection.QuickConnectCredentialDynamicValue = value;
			}
			else if (name == "QuickConnectPrivateKeyConnectionID")
			{
				connection.QuickConnectPrivateKeyConnectionID = value;
			}
			else if (name == "QuickConnectPrivateKeyFileName")
			{
				connection.QuickConnectPrivateKeyFileName = value;
			}
			else if (name == "QuickConnectUsername")
			{
				connection.QuickConnectUsername = value;
			}
			else if (name == "SafeQuickConnectPassword")
			{
				connection.SafeQuickConnectPassword = value;
			}
			else if (name == "SafeQuickConnectPrivateKeyData")
			{
				connection.SafeQuickConnectPrivateKeyData = value;
			}
			else if (name == "SafeQuickConnectPrivateKeyPassPhrase")
			{
				connection.SafeQuickConnectPrivateKeyPassPhrase = value;
			}
			else if (name == "SafeSecretAccessKey")
			{
				connection.SafeSecretAccessKey = value;
			}
		}

		/// <summary>
		/// Uses s_awsConnectionProperties and supports boolean, enum and string children; other
		/// types are logged and skipped.
		/// </summary>
		private static void LoadEntryConnectionMemberAwsConnection(XmlReader reader, AwsConnection connection, string endTag = "AwsConnection")
		{
			if (reader.IsEmptyElement)
				return;

			bool ok = false;
			bool advanced = false;

			while (!ok && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
					{
						advanced = true;
						switch (GetPropertyType(s_awsConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								ReadAwsConnectionBool(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Enum:
								ReadAwsConnectionEnum(connection, reader);
								break;

							case ConnectionLoaderPropertyType.String:
								ReadAwsConnectionString(connection, reader);
								break;

							default:
								LogUnknown(reader.Name);
								reader.Skip();
								break;
						}
					}
					break;

					case XmlNodeType.EndElement:
					{
						if (reader.Name == endTag)
						{
							ok = true;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Builds the subscription list from the children of a Subscriptions element, turning each
		/// child element into an AzureSubscription whatever its name. It returns at the first end
		/// tag it meets, which is the list's own closing tag, and leaves the reader there. Two
		/// AzureSubscription children give a two-item array.
		/// </summary>
		private static AzureSubscription[] ReadAzureConsoleConnectionComplexSubscriptions(XmlReader reader)
		{
			// Returns an empty array rather than null, so <Subscriptions /> yields zero
			// subscriptions.
			if (reader.IsEmptyElement)
				return new AzureSubscription[0];

			var list = new List<AzureSubscription>();

			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							var subscription = new AzureSubscription();

							// The nested loader stops at the child's own "AzureSubscription" end
							// tag, so the next end tag seen here closes the list.
							LoadEntryConnectionMemberAzureSubscription(reader, subscription, "AzureSubscription");

							list.Add(subscription);
						}
						break;

					case XmlNodeType.EndElement:
						return list.ToArray();
				}
			}

			// Reached only when input ends before the closing tag; whatever was read so far is
			// returned.
			return list.ToArray();
		}

		/// <summary>
		/// An empty complex element returns at once and leaves the reader on that element, which
		/// the caller's next Read moves past.
		/// </summary>
		private static void ReadAzureConsoleConnectionComplex(AzureConsoleConnection connection, XmlReader reader)
		{
			if (reader.IsEmptyElement)
				return;

			// Only "Subscriptions" is handled; for any other name nothing is consumed and the
			// reader stays on the start element.
			switch (reader.Name)
			{
				case "Subscriptions":
				{
					connection.Subscriptions = ReadAzureConsoleConnectionComplexSubscriptions(reader);
				}
				break;
			}
		}

		/// <summary>
		/// Only Complex-typed children are read here; every other child is logged and skipped.
		/// </summary>
		private static void LoadEntryConnectionMemberAzureConsoleConnection(XmlReader reader, AzureConsoleConnection connection, string endTag = "AzureConsoleConnection")
		{
			if (reader.IsEmptyElement)
				return;

			bool ok = false;
			bool advanced = false;

			while (!ok && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
					{
						ConnectionLoaderPropertyType loaderType = GetPropertyType(s_azureConsoleConnectionProperties, reader.Name);
						// The flag stays false on this branch because the complex reader leaves
						// the reader on the last node it consumed. That node is either the empty
						// element or the closing Subscriptions tag, so the loop's Read is needed
						// to move on.
						if (loaderType == ConnectionLoaderPropertyType.Complex)
						{
							ReadAzureConsoleConnectionComplex(connection, reader);
						}
						else
						{
							LogUnknown(reader.Name);
							reader.Skip();
							// Skip has already moved past the element, so the next node must be
							// examined without another Read.
							advanced = true;
						}
					}
					break;

					case XmlNodeType.EndElement:
					{
						if (reader.Name == endTag)
						{
							ok = true;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Sets one of five Azure Storage flags by element name; other names are consumed and
		/// ignored.
		/// </summary>
		private static void ReadAzureStorageConnectionBool(AzureStorageConnection connection, XmlReader reader)
		{
            var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			if (name == "ShowFilesInTreeView")
			{
				connection.ShowFilesInTreeView = ParseBool(value);
			}
			else if (name == "ShowLocalFiles")
			{
				connection.ShowLocalFiles = ParseBool(value);
			}
			else if (name == "UseDevelopmentStorage")
			{
				connection.UseDevelopmentStorage = ParseBool(value);
			}
			else if (name == "UseSSL")
			{
				connection.UseSSL = ParseBool(value);
			}
			else if (name == "UseXLargeImageForRoot")
			{
				connection.UseXLargeImageForRoot = ParseBool(value);
			}
		}
	}
}
