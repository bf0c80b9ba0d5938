/*
 * Resolves and checks password complexity rules. It validates a password against a
 * PasswordComplexity and looks rules up by ID or as the default. It classifies a complexity ID as
 * custom, default, from the data source, inherited or list. It resolves inherited usage and
 * validation for a connection and builds rule description strings.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IPasswordComplexityService : IService
	{
		bool CheckPasswordComplexity(string password, PasswordComplexity passwordComplexity);
		PasswordComplexity GetDefaultPasswordComplexity();
		PasswordComplexity GetPasswordComplexity(string id);
		string GetPasswordComplexityRuleDetails(Connection connection);
		string GetPasswordComplexityRuleDetailsString(PasswordComplexity passwordComplexity);
		string GetPasswordComplexityValueDetails(Connection connection);
		bool IsPasswordComplexityCustom(string passwordComplexityID);
		bool IsPasswordComplexityDefault(string passwordComplexityID);
		bool IsPasswordComplexityFromDataSource(string passwordComplexityID);
		bool IsPasswordComplexityInherited(string passwordComplexityID);
		bool IsPasswordComplexityList(string passwordComplexityID);
		/// <summary>
		/// Converts a PasswordConfiguration template into a PasswordComplexity.
		/// </summary>
		PasswordComplexity PasswordTemplateToDefaultComplexity(PasswordConfiguration template);
		PasswordComplexityUsage ResolveInheritedUsage(Connection connection);
		/// <summary>
		/// Two overloads: one starts from a PasswordComplexityUsage already resolved, the other
		/// from a SecurityConnection.
		/// </summary>
		PasswordComplexityValidation ResolveInheritedValidation(Connection connection, PasswordComplexityUsage usage);
		PasswordComplexityValidation ResolveInheritedValidation(Connection connection, SecurityConnection security);
		/// <summary>
		/// resolveCustom is false when the caller omits it.
		/// </summary>
		PasswordComplexity ResolvePasswordComplexity(Connection connection, PasswordComplexity passwordComplexity, bool resolveCustom = false);
		/// <summary>
		/// Maps a usage to the same PasswordComplexityValidation type that the
		/// ResolveInheritedValidation overloads return.
		/// </summary>
		PasswordComplexityValidation ToComplexityValidation(PasswordComplexityUsage usage);
	}
}
