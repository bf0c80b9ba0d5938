/*
 * Carries a single computer name; it is the element type of PamCredential.DependantComputers.
 */
namespace Daldevel.Server.Pam.Dto
{
	public class DependantComputer
	{
		public string ComputerName { get; set; }

		public DependantComputer()
		{
		}
	}
}
