/*
 * Copies one XML element at a time into a ConnectionMetaInformation object, with one method for
 * each kind of value: booleans, enums, integers, plain strings, string arrays, nullable dates and
 * the password history. Each method matches the reader's current element name against a fixed set
 * of names and assigns the matching property, converting the text through the class's shared Parse
 * or Read helpers. The reader must be on the element's start tag when a method is called. Every
 * method except the password-history one reads the element before checking its name, so an element
 * that matches no branch is still consumed and its value is dropped. A repeated element overwrites
 * the value set by an earlier one.
 */
using System;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Handles the yes/no flags; every value goes through ParseBool, so which texts count as
		/// true or false is decided there, not here.
		/// </summary>
		private static void FillValueForInformations(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			// The name must be captured before the content is read, because
			// ReadElementContentAsString moves the reader past the end tag, after which Name
			// describes the following node.
			string elementName = xmlr.Name;
			// Reads the text and advances the reader; it throws XmlException if the element holds
			// child elements instead of text only.
			string elementValue = xmlr.ReadElementContentAsString();

			// Names are compared with ordinal, case-sensitive equality, so an element spelled
			// "customfield1hidden" falls through every branch and is silently ignored.
			if (elementName == "CustomField1Hidden")
			{
				ModelOutput.CustomField1Hidden = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "CustomField2Hidden")
			{
				ModelOutput.CustomField2Hidden = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "CustomField3Hidden")
			{
				ModelOutput.CustomField3Hidden = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "CustomField4Hidden")
			{
				ModelOutput.CustomField4Hidden = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "CustomField5Hidden")
			{
				ModelOutput.CustomField5Hidden = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "IsHyperVServer")
			{
				ModelOutput.IsHyperVServer = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "IsJumpHost")
			{
				ModelOutput.IsJumpHost = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "IsTerminalServer")
			{
				ModelOutput.IsTerminalServer = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "IsVirtualMachine")
			{
				ModelOutput.IsVirtualMachine = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "IsVMwareServer")
			{
				ModelOutput.IsVMwareServer = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "IsXenServer")
			{
				ModelOutput.IsXenServer = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "JumpForceNewSession")
			{
				ModelOutput.JumpForceNewSession = ConnectionLoaderManager.ParseBool(elementValue);
			}
			else if (elementName == "JumpShowWaitDialog")
			{
				ModelOutput.JumpShowWaitDialog = ConnectionLoaderManager.ParseBool(elementValue);
			}
		}

		/// <summary>
		/// Handles enum-typed settings; ParseEnum is given the target type for each element, so
		/// ContactType text is parsed as ContactConnectionType, and AllowMultipleConnections as
		/// DefaultBoolean rather than as a plain bool.
		/// </summary>
		private static void FillEnumValueForInformations(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			string elementName = xmlr.Name;
			string elementValue = xmlr.ReadElementContentAsString();

			if (elementName == "AllowMultipleConnections")
			{
				// DefaultBoolean is used here instead of ParseBool, so this setting takes the
				// values of that enum and is not limited to true or false.
				ModelOutput.AllowMultipleConnections = ConnectionLoaderManager.ParseEnum<DefaultBoolean>(elementValue);
			}
			else if (elementName == "ContactMode")
			{
				ModelOutput.ContactMode = ConnectionLoaderManager.ParseEnum<ContactMode>(elementValue);
			}
			else if (elementName == "ContactType")
			{
				ModelOutput.ContactType = ConnectionLoaderManager.ParseEnum<ContactConnectionType>(elementValue);
			}
			else if (elementName == "Gender")
			{
				ModelOutput.Gender = ConnectionLoaderManager.ParseEnum<Gender>(elementValue);
			}
			else if (elementName == "HyperVVersion")
			{
				ModelOutput.HyperVVersion = ConnectionLoaderManager.ParseEnum<HyperVVersion>(elementValue);
			}
			else if (elementName == "VendorMode")
			{
				ModelOutput.VendorMode = ConnectionLoaderManager.ParseEnum<VendorMode>(elementValue);
			}
		}

		/// <summary>
		/// Handles the integer counts and the agent timeout, each converted by ParseInt; an
		/// unmatched name is read and discarded as in the other methods.
		/// </summary>
		private static void FillValueForInformationsDevice(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			string elementName = xmlr.Name;
			string elementValue = xmlr.ReadElementContentAsString();

			if (elementName == "AgentConnectionTimeOut")
			{
				ModelOutput.AgentConnectionTimeOut = ConnectionLoaderManager.ParseInt(elementValue);
			}
			else if (elementName == "CPUCoreCount")
			{
				ModelOutput.CPUCoreCount = ConnectionLoaderManager.ParseInt(elementValue);
			}
			else if (elementName == "LogicalCPUCount")
			{
				ModelOutput.LogicalCPUCount = ConnectionLoaderManager.ParseInt(elementValue);
			}
			else if (elementName == "SocketCount")
			{
				ModelOutput.SocketCount = ConnectionLoaderManager.ParseInt(elementValue);
			}
		}

		/// <summary>
		/// Stores text values exactly as read, with no parsing or trimming here, so an empty
		/// element such as &lt;City/&gt; sets the property to an empty string rather than leaving
		/// its earlier value.
		/// </summary>
		private static void FillOtherValueForInformations(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			string elementName = xmlr.Name;
			string elementValue = xmlr.ReadElementContentAsString();

			if (elementName == "Address")
			{
				ModelOutput.Address = elementValue;
			}
			else if (elementName == "Architecture")
			{
				ModelOutput.Architecture = elementValue;
			}
			else if (elementName == "AssetTag")
			{
				ModelOutput.AssetTag = elementValue;
			}
			else if (elementName == "BirthdayDateTimeString")
			{
				// The birthday stays a raw string here and is not passed through ParseDateTime
				// like the date group below.
				ModelOutput.BirthdayDateTimeString = elementValue;
			}
			else if (elementName == "Blade")
			{
				ModelOutput.Blade = elementValue;
			}
			else if (elementName == "BladeDetails")
			{
				ModelOutput.BladeDetails = elementValue;
			}
			else if (elementName == "Cell")
			{
				ModelOutput.Cell = elementValue;
			}
			else if (elementName == "City")
			{
				ModelOutput.City = elementValue;
			}
			else if (elementName == "Company")
			{
				ModelOutput.Company = elementValue;
			}
			else if (elementName == "ConnectionSubType")
			{
				ModelOutput.ConnectionSubType = elementValue;
			}
			else if (elementName == "ContactDomain")
			{
				ModelOutput.ContactDomain = elementValue;
			}
			else if (elementName == "ContactLinkID")
			{
				ModelOutput.ContactLinkID = elementValue;
			}
			else if (elementName == "ContactUsername")
			{
				ModelOutput.ContactUsername = elementValue;
			}
			else if (elementName == "Country")
			{
				ModelOutput.Country = elementValue;
			}
			else if (elementName == "Cpu")
			{
				ModelOutput.Cpu = elementValue;
			}
			else if (elementName == "CustomerNumber")
			{
				ModelOutput.CustomerNumber = elementValue;
			}
			else if (elementName == "CustomerNumberLabel")
			{
				ModelOutput.CustomerNumberLabel = elementValue;
			}
			else if (elementName == "CustomField1Title")
			{
				ModelOutput.CustomField1Title = elementValue;
			}
			else if (elementName == "CustomField1Value")
			{
				ModelOutput.CustomField1Value = elementValue;
			}
			else if (elementName == "CustomField2Title")
			{
				ModelOutput.CustomField2Title = elementValue;
			}
			else if (elementName == "CustomField2Value")
			{
				ModelOutput.CustomField2Value = elementValue;
			}
			else if (elementName == "CustomField3Title")
			{
				ModelOutput.CustomField3Title = elementValue;
			}
			else if (elementName == "CustomField3Value")
			{
				ModelOutput.CustomField3Value = elementValue;
			}
			else if (elementName == "CustomField4Title")
			{
				ModelOutput.CustomField4Title = elementValue;
			}
			else if (elementName == "CustomField4Value")
			{
				ModelOutput.CustomField4Value = elementValue;
			}
			else if (elementName == "CustomField5Title")
			{
				ModelOutput.CustomField5Title = elementValue;
			}
			else if (elementName == "CustomField5Value")
			{
				ModelOutput.CustomField5Value = elementValue;
			}
			else if (elementName == "Domain")
			{
				ModelOutput.Domain = elementValue;
			}
			else if (elementName == "Drives")
			{
				ModelOutput.Drives = elementValue;
			}
			else if (elementName == "Email")
			{
				ModelOutput.Email = elementValue;
			}
			else if (elementName == "Fax")
			{
				ModelOutput.Fax = elementValue;
			}
			else if (elementName == "FirstName")
			{
				ModelOutput.FirstName = elementValue;
			}
			else if (elementName == "Hardware")
			{
				ModelOutput.Hardware = elementValue;
			}
			else if (elementName == "HypervisorParentID")
			{
				ModelOutput.HypervisorParentID = elementValue;
			}
			else if (elementName == "HypervisorParentName")
			{
				ModelOutput.HypervisorParentName = elementValue;
			}
			else if (elementName == "IP")
			{
				ModelOutput.IP = elementValue;
			}
			else if (elementName == "Keywords")
			{
				ModelOutput.Keywords = elementValue;
			}
			else if (elementName == "LastName")
			{
				ModelOutput.LastName = elementValue;
			}
			else if (elementName == "MAC")
			{
				ModelOutput.MAC = elementValue;
			}
			else if (elementName == "MachineName")
			{
				ModelOutput.MachineName = elementValue;
			}
			else if (elementName == "Memory")
			{
				ModelOutput.Memory = elementValue;
			}
			else if (elementName == "MiddleName")
			{
				ModelOutput.MiddleName = elementValue;
			}
			else if (elementName == "Monitors")
			{
				ModelOutput.Monitors = elementValue;
			}
			else if (elementName == "Notes")
			{
				ModelOutput.Notes = elementValue;
			}
			else if (elementName == "OS")
			{
				ModelOutput.OS = elementValue;
			}
			else if (elementName == "Phone")
			{
				ModelOutput.Phone = elementValue;
			}
			else if (elementName == "Prefix")
			{
				ModelOutput.Prefix = elementValue;
			} 
			else if (elementName == "Rack")
			{
				ModelOutput.Rack = elementValue;
			}
			else if (elementName == "SafeContactPassword")
			{
				ModelOutput.SafeContactPassword = elementValue;
			}
			else if (elementName == "SafePasswordHistory")
			{
				ModelOutput.SafePasswordHistory = elementValue;
			}
			else if (elementName == "SerialNumber")
			{
				ModelOutput.SerialNumber = elementValue;
			}
			else if (elementName == "ServerHomePageUrl")
			{
				ModelOutput.ServerHomePageUrl = elementValue;
			}
			else if (elementName == "ServerRemoteManagementUrl")
			{
				ModelOutput.ServerRemoteManagementUrl = elementValue;
			}
			else if (elementName == "ServerRemoteManagementUrlLabelOverride")
			{
				ModelOutput.ServerRemoteManagementUrlLabelOverride = elementValue;
			}
			else if (elementName == "ServiceTag")
			{
				ModelOutput.ServiceTag = elementValue;
			}
			else if (elementName == "Site")
			{
				ModelOutput.Site = elementValue;
			}
			else if (elementName == "Skype")
			{
				ModelOutput.Skype = elementValue;
			}
			else if (elementName == "Softwares")
			{
				ModelOutput.Softwares = elementValue;
			}
			else if (elementName == "State")
			{
				ModelOutput.State = elementValue;
			}
			else if (elementName == "SupportServiceLevel")
			{
				ModelOutput.SupportServiceLevel = elementValue;
			}
			else if (elementName == "Title")
			{
				ModelOutput.Title = elementValue;
			}
			else if (elementName == "Vendor")
			{
				ModelOutput.Vendor = elementValue;
			}
			else if (elementName == "VendorLinkID")
			{
				ModelOutput.VendorLinkID = elementValue;
			}
			else if (elementName == "VirtualMachineName")
			{
				ModelOutput.VirtualMachineName = elementValue;
			}
			else if (elementName == "VirtualMachineType")
			{
				ModelOutput.VirtualMachineType = elementValue;
			}
			else if (elementName == "Website")
			{
				ModelOutput.Website = elementValue;
			}
			else if (elementName == "WorkPhone")
			{
				ModelOutput.WorkPhone = elementValue;
			}
			else if (elementName == "ZipCode")
			{
				ModelOutput.ZipCode = elementValue;
			}
		}


		/// <summary>
		/// Handles string-array properties; ReadStringArray runs before the name check, so it runs
		/// for every element passed in, and its result is discarded when the name matches neither
		/// branch.
		/// </summary>
		private static void FillValuefForInformationsArray(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			// Captured before ReadStringArray for the same reason as in the other methods: reading
			// moves the reader off this element.
			string elementName = xmlr.Name;
			string[] elementValue = ConnectionLoaderManager.ReadStringArray(xmlr);

			if (elementName == "CustomServerFeatureRoles")
			{
				// The returned array is assigned by reference, not copied, so this property and
				// the value ReadStringArray returned are the same array.
				ModelOutput.CustomServerFeatureRoles = elementValue;
			}
			else if (elementName == "ServerFeatureRoles")
			{
				ModelOutput.ServerFeatureRoles = elementValue;
			}
		}

		/// <summary>
		/// Handles nullable dates: an empty element clears the property to null instead of passing
		/// an empty string to ParseDateTime. For example, &lt;Warranty/&gt; yields "" and sets
		/// Warranty to null, while any non-empty text sets whatever ParseDateTime returns.
		/// </summary>
		private static void FillValuefForInformationsDate(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			string elementName = xmlr.Name;
			string elementValue = xmlr.ReadElementContentAsString();

			if (elementName == "Expiration")
			{
				// IsNullOrEmpty does not treat whitespace as empty, so any whitespace-only text
				// that reaches this check goes on to ParseDateTime.
				if (string.IsNullOrEmpty(elementValue))
					ModelOutput.Expiration = null;
				else
					ModelOutput.Expiration = ConnectionLoaderManager.ParseDateTime(elementValue);
			}
			else if (elementName == "LastLoadFromInventoryDate")
			{
				if (string.IsNullOrEmpty(elementValue))
					ModelOutput.LastLoadFromInventoryDate = null;
				else
					ModelOutput.LastLoadFromInventoryDate = ConnectionLoaderManager.ParseDateTime(elementValue);
			}
			else if (elementName == "PurchaseDate")
			{
				if (string.IsNullOrEmpty(elementValue))
					ModelOutput.PurchaseDate = null;
				else
					ModelOutput.PurchaseDate = ConnectionLoaderManager.ParseDateTime(elementValue);
			}
			else if (elementName == "Warranty")
			{
				if (string.IsNullOrEmpty(elementValue))
					ModelOutput.Warranty = null;
				else
					ModelOutput.Warranty = ConnectionLoaderManager.ParseDateTime(elementValue);
			}
		}

		/// <summary>
		/// Reads the nested password history. Unlike the other methods, it reads nothing before
		/// checking, so for an empty element or any other name the reader stays on the current
		/// element.
		/// </summary>
		private static void FillValuefForInformationsClassArray(ConnectionMetaInformation ModelOutput, XmlReader xmlr)
		{
			// An empty <PasswordHistory/> has no entries, so PasswordHistory keeps its previous
			// value rather than being replaced with an empty collection.
			if (xmlr.IsEmptyElement) return;

			if (xmlr.Name == "PasswordHistory")
			{
				// The reader is handed over still on the start tag, because nothing in this method
				// has read the element yet.
				ModelOutput.PasswordHistory = ConnectionLoaderManager.ReadPasswordHistory(xmlr);
			}
		}
	}
}
