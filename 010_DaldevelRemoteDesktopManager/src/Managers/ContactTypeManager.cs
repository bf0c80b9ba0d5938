/*
 * Keeps a registry of contact type descriptors and looks them up by contact type and sub type. The
 * registry is filled with the built-in types when the class is first used. Lookups scan in
 * registration order and compare sub types ignoring case, with null and empty counting as equal;
 * IsSupported passes the descriptor found to SupportManager. GetTypeID builds an identifier from
 * type and sub type, and credential editing is passed on to UIService.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class ContactTypeManager
	{
		#region Static Constructors

		/// <summary>
		/// Runs before any member is used, so Descriptors and Find always see the built-in list.
		/// </summary>
		static ContactTypeManager()
		{
			descriptors = new List<ContactTypeDescriptor>();
			RegisterBuiltInContactTypes();
		}

		#endregion Static Constructors

		#region Static Properties

		/// <summary>
		/// Returns a copy, so callers cannot add to or remove from the registry through it.
		/// </summary>
		public static ContactTypeDescriptor[] Descriptors => descriptors.ToArray();

		#endregion Static Properties

		#region Static Fields

		private static readonly List<ContactTypeDescriptor> descriptors;

		#endregion Static Fields

		#region Static Methods

		public static void EditContactCredentials(CredentialInfo credentialInfo, bool isViewMode)
		{
			UIService.EditContactCredentials(credentialInfo, isViewMode);
		}

		/// <summary>
		/// The first descriptor, in registration order, whose type equals connectionType and whose
		/// sub type matches ignoring case is returned; null and empty sub types count as equal, and
		/// null is returned when none matches.
		/// </summary>
		public static ContactTypeDescriptor Find(ContactConnectionType connectionType, string connectionSubType)
		{
			foreach(var connectionDescriptor in descriptors)
			{
				if(connectionDescriptor.ConnectionType == connectionType &&
				   (connectionDescriptor.SubType.NullToEmpty().ToUpper() == connectionSubType.NullToEmpty().ToUpper()))
				{
					return connectionDescriptor;
				}
			}
			return null;
		}

		/// <summary>
		/// Null and non-contact connections give null; otherwise it matches on the connection's
		/// meta information, the same way as the overload above.
		/// </summary>
		public static ContactTypeDescriptor Find(Connection connection)
		{
			if(connection == null || connection.ConnectionType != ConnectionType.Contact)
			{
				return null;
			}

			foreach(var connectionDescriptor in descriptors)
			{
				if(connectionDescriptor.ConnectionType == connection.MetaInformation.ContactType &&
				   (connectionDescriptor.SubType.NullToEmpty().ToUpper() == connection.MetaInformation.ConnectionSubType.NullToEmpty().ToUpper()))
				{
					return connectionDescriptor;
				}
			}
			return null;
		}

		/// <summary>
		/// Default always yields "_NotDefine_Default", whatever the sub type; otherwise the sub
		/// type is appended with no separator, so a type named T with sub type S gives "TS".
		/// </summary>
		public static string GetTypeID(ContactConnectionType connectionType, string connectionSubType)
		{
			if(connectionType == ContactConnectionType.Default)
			{
				return "_NotDefine_" + connectionType.ToString();
			}
			if(string.IsNullOrEmpty(connectionSubType))
			{
				return connectionType.ToString();
			}
			else
			{
				return connectionType.ToString() + connectionSubType;
			}
		}

		/// <summary>
		/// False when no descriptor is registered for the pair; otherwise SupportManager decides.
		/// </summary>
		public static bool IsSupported(Business.ConnectionMetaInformation connection)
		{
			ContactTypeDescriptor metaInfo = Find(connection.ContactType, connection.ConnectionSubType);

			if(metaInfo != null)
			{
				return SupportManager.IsSupported(metaInfo);
			}

			return false;
		}

		public static bool IsSupported(ContactConnectionType type, string subType)
		{
			ContactTypeDescriptor metaInfo = Find(type, subType);

			if(metaInfo != null)
			{
				return SupportManager.IsSupported(metaInfo);
			}

			return false;
		}

		/// <summary>
		/// Registration order is lookup order, so the Default descriptor is checked first.
		/// </summary>
		private static void RegisterBuiltInContactTypes()
		{
			descriptors.Add(new ContactTypeDefaultDescriptor());

			descriptors.Add(new ContactTypeEmployeeDescriptor());
			descriptors.Add(new ContactTypeCompanyDescriptor());
			descriptors.Add(new ContactTypeCustomerDescriptor());
			descriptors.Add(new ContactTypeSupplierDescriptor());
			descriptors.Add(new ContactTypeFamillyDescriptor());
			descriptors.Add(new ContactTypeSupportDescriptor());
		}

		#endregion Static Methods
	}
}
