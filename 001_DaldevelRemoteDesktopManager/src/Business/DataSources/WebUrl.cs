namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	/// <summary>
	/// The pages of the server's web interface, as fragments added after the server address
	/// (like "#Settings/{route}").
	/// </summary>
	public static class WebUrl
	{
		public const string MenuUsers = "#Users";

		public const string MenuRoles = "#Roles";

		public const string sAdd = "/Add";

		public const string RolesRepositories = "#Roles/Repositories";

		public const string RepositoriesRoles = "#Repositories/Roles";
	}

	/// <summary>
	/// The routes of the server's settings page, added as a number after "#Settings/".
	/// </summary>
	public enum WebRoutes
	{
		ServerConfigurations
	}
}
