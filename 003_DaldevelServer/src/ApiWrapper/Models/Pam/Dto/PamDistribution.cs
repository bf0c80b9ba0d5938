/*
 * Plain pair of a distribution's name and version number, both strings.
 */
namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class PamDistribution 
	{
		public string Name { get; set; }

		public string VersionNumber { get; set; }
	}
}
