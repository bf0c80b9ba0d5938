/*
 * Plain holder for the contact and profile details of a linked account: name, email, phone, fax,
 * postal address, language and avatar fields. It has no behavior, and every string stays null
 * until set because the constructor assigns nothing.
 */
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new int[] { 5 })]
	public class AssetLinkedAccount
	{
		public AssetLinkedAccount() : base()
		{
		}
		
		public string Address { get; set; }
		public string City { get; set; }
		public string CompanyName { get; set; }
		public string CountryCode { get; set; }
		public string CountryName { get; set; }
		public string Email { get; set; }
		public string Fax { get; set; }
		public string FirstName { get; set; }
		public string GravatarEmail { get; set; }
		public string GravatarUrl { get; set; }
		public string Language { get; set; }
		public string LastName { get; set; }
		public string Phone { get; set; }
		public string State { get; set; }
		public string ZipCode { get; set; }
	}
}
