/*
 * Describes the inventory report entry type, a miscellaneous embedded-only type with credential
 * and repository support. Its accessors read and write connection.InventoryReport. Among the
 * getters, only GetHostUserName guards against a null connection, while all three setters return
 * early on one.
 */
using System;
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class InventoryReportConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		public InventoryReportConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_InventoryReport, ConnectionType.InventoryReport, SvgNames.InventoryReport)
		{
			this.ConnectionCategory = ConnectionCategory.Other;
			this.SupportFullscreen = false;
			this.SupportCredentials = true;
			this.SupportCredentialRepository = true;
			this.SupportPing = false;
			this.SupportEmbedded = true;
			this.SupportExternal = false;
			this.SupportBuiltIn = false;
			this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
			// Marking the type as miscellaneous together with ConnectionCategory.Other sets it
			// apart from the remote connection types.
			this.IsMisc = true;
			this.SupportConnectionOverrides = true;
		}

		public override string[] Keywords
		{
			get
			{
				return new string[] { "Spiceworks", "Spice", "Works" };
			}
		}

		public override string GetHost(Connection connection)
		{
			// This getter has no null check, so the connection must not be null. The same holds
			// for GetHostDomain and GetHostPassword.
			return connection.InventoryReport.Host;
		}

		public override string GetHostDomain(Connection connection)
		{
			return connection.InventoryReport.Domain;
		}

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			return connection.InventoryReport.Password;
		}

		public override string GetHostUserName(Connection connection)
		{
			if (connection == null) return null;
			return connection.InventoryReport.UserName;
		}

		public override string GetParameter(Connection connection)
		{
			// This type has no launch parameter, so an empty string is returned rather than null.
			return String.Empty;
		}

		public override void SetHostDomain(Connection connection, string domain)
		{
			if (connection == null) return;
			connection.InventoryReport.Domain = domain;
		}

		public override bool SetHostPassword(Connection connection, string password)
		{
			if (connection == null) return false;
			// The return value is false only for a null connection.
			connection.InventoryReport.Password = password;
			return true;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			if (connection == null) return;
			connection.InventoryReport.UserName = userName;
		}
	}
}
