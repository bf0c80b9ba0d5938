/*
 * Converts between the API's per-role permission list (PamUserPermission: one entry per role with
 * its user accounts) and a flat form. The flat form has one configuration row per role plus one
 * role row per user account. Credentials and folders get parallel converters, and going to the
 * flat form and back regroups user accounts under their role by RoleID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Server.Managers.Pam.Enums;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission
{

public static class PamCredentialPermissionArrayExtensions
{
	/// <summary>
	/// Builds Configurations with ID left null, and builds Permissions by flattening each role's
	/// UserAccounts. Dates before year 1900 become null, so a DateTime.MinValue begin date is
	/// stored as no begin date. The input is enumerated twice, once per property.
	/// </summary>
	public static PamCredentialRoleContainer ToPamCredentialRoleContainer(this IEnumerable<PamUserPermission> pamCredentialPermissions, Guid credentialID)
	{
		return new PamCredentialRoleContainer
		{
			Configurations = pamCredentialPermissions.Select(pamCredentialPermission => new PamCredentialRoleConfiguration
			{
				RoleID = pamCredentialPermission.RoleID,
				ResolutionMode = pamCredentialPermission.ResolutionsMode,
				CredentialID = credentialID
			}).ToArray(),
			Permissions = pamCredentialPermissions.Aggregate(new List<PamCredentialRole>(), (roles, credentialPermission) => roles.Concat(credentialPermission.UserAccounts.Select(u => new PamCredentialRole
			{
				RoleID = credentialPermission.RoleID,
				CredentialID = credentialID,
				UserAccountID = u.UserAccountID,
				BeginDateTime = u.BeginDateTime.HasValue && u.BeginDateTime.Value.Year >= 1900 ? u.BeginDateTime : null,
				EndDateTime = u.EndDateTime.HasValue && u.EndDateTime.Value.Year >= 1900 ? u.EndDateTime : null

			}).ToList()).ToList()).ToArray()
		};
	}
}

/// <summary>
/// One role's resolution mode on one credential; ToPamCredentialRoleContainer leaves ID null.
/// </summary>
public class PamCredentialRoleConfiguration
{
	public PamCredentialRoleConfiguration() { }

	public PamCredentialRoleConfiguration(PamCredentialRoleConfiguration source)
	{
		ID = source.ID;
		CredentialID = source.CredentialID;
		RoleID = source.RoleID;
		ResolutionMode = source.ResolutionMode;
	}

	public Guid? ID { get; set; }
	public Guid CredentialID { get; set; }
	public Guid RoleID { get; set; }
	public PermissionResolutionMode ResolutionMode { get; set; }

	public PamCredentialRoleConfiguration Clone()
	{
		return new PamCredentialRoleConfiguration(this);
	}
}

public static class PamCredentialRoleConfigurationExtensions
{
	/// <summary>
	/// Picks only role rows with this configuration's RoleID and a user account, which also keeps
	/// the .Value in ToPamPermissionUserAccount from failing. If two configurations share a RoleID,
	/// each gets the same users.
	/// </summary>
	public static PamUserPermission ToPamCredentialPermission(this PamCredentialRoleConfiguration configuration, IEnumerable<PamCredentialRole> roles)
	{
		return new PamUserPermission
		{
			ResolutionsMode = configuration.ResolutionMode,
			RoleID = configuration.RoleID,
			UserAccounts = roles.Where(role => role.RoleID == configuration.RoleID && role.UserAccountID != null).Select(permission => permission.ToPamPermissionUserAccount()).ToArray()
		};
	}
}

public class PamCredentialRoleContainer
{
	public IEnumerable<PamCredentialRoleConfiguration> Configurations { get; set; }
	public IEnumerable<PamCredentialRole> Permissions { get; set; }

	/// <summary>
	/// The result is deferred: Permissions is scanned once per configuration each time it is
	/// enumerated, and both properties must be set before then.
	/// </summary>
	public IEnumerable<PamUserPermission> ToPamCredentialPermissions()
	{
		return Configurations.Select(configuration => configuration.ToPamCredentialPermission(Permissions));
	}
}

public static class PamCredentialRoleContainerExtensions
{
	/// <summary>
	/// UserAccountID.Value throws InvalidOperationException when the ID is null, so callers filter
	/// such rows first.
	/// </summary>
	public static PamPermissionUserAccount ToPamPermissionUserAccount(this PamCredentialRole pamCredentialRole)
	{
		return new PamPermissionUserAccount { UserAccountID = pamCredentialRole.UserAccountID.Value, BeginDateTime = pamCredentialRole.BeginDateTime, EndDateTime = pamCredentialRole.EndDateTime };
	}
}

public static class PamFolderPermissionArrayExtensions
{
	/// <summary>
	/// Folder twin of ToPamCredentialRoleContainer, with the same null ID, flattening and pre-1900
	/// date rules.
	/// </summary>
	public static PamFolderRoleContainer ToPamFolderRoleContainer(this IEnumerable<PamUserPermission> pamFolderPermissions, Guid folderID)
	{
		return new PamFolderRoleContainer
		{
			Configurations = pamFolderPermissions.Select(pamFolderPermission => new PamFolderRoleConfiguration
			{
				RoleID = pamFolderPermission.RoleID,
				ResolutionMode = pamFolderPermission.ResolutionsMode,
				FolderID = folderID
			}).ToArray(),
			Permissions = pamFolderPermissions.Aggregate(new List<PamFolderRole>(), (roles, folderPermission) => roles.Concat(folderPermission.UserAccounts.Select(u => new PamFolderRole
			{
				RoleID = folderPermission.RoleID,
				FolderID = folderID,
				UserAccountID = u.UserAccountID,
				BeginDateTime = u.BeginDateTime.HasValue && u.BeginDateTime.Value.Year >= 1900 ? u.BeginDateTime : null,
				EndDateTime = u.EndDateTime.HasValue && u.EndDateTime.Value.Year >= 1900 ? u.EndDateTime : null

			}).ToList()).ToList()).ToArray()
		};
	}
}

/// <summary>
/// The copy constructor and Clone copy all four fields; the Guids and the enum are values, so the
/// copy is independent.
/// </summary>
public class PamFolderRoleConfiguration
{
	public PamFolderRoleConfiguration() { }

	public PamFolderRoleConfiguration(PamFolderRoleConfiguration source)
	{
		ID = source.ID;
		FolderID = source.FolderID;
		RoleID = source.RoleID;
		ResolutionMode = source.ResolutionMode;
	}

	public Guid? ID { get; set; }
	public Guid FolderID { get; set; }
	public Guid RoleID { get; set; }
	public PermissionResolutionMode ResolutionMode { get; set; }

	public PamFolderRoleConfiguration Clone()
	{
		return new PamFolderRoleConfiguration(this);
	}
}

public static class PamFolderRoleConfigurationExtensions
{
	/// <summary>
	/// Takes an array rather than an IEnumerable, but filters the same way: matching RoleID and a
	/// non-null UserAccountID.
	/// </summary>
	public static PamUserPermission ToPamFolderPermission(this PamFolderRoleConfiguration configuration, PamFolderRole[] roles)
	{
		return new PamUserPermission
		{
			ResolutionsMode = configuration.ResolutionMode,
			RoleID = configuration.RoleID,
			UserAccounts = roles.Where(role => role.RoleID == configuration.RoleID && role.UserAccountID != null).Select(permission => permission.ToPamPermissionUserAccount()).ToArray()
		};
	}
}
}
