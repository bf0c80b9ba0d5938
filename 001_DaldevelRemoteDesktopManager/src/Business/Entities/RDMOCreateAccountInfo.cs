/*
 * Holds the details for creating an account: personal and company names, address, contact numbers,
 * email, language, password and newsletter choice. The constructor sets nothing, so every string
 * starts null and Newsletter starts false. None of the properties carries a DefaultValue, so
 * XmlSerializer treats each one alike.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOCreateAccountInfo
	{
		public RDMOCreateAccountInfo()
		{

		}

		public string Address { get; set;}
		
		public string City { get; set;}

		public string CompanyName { get; set;}

		public string CountryCode { get; set;}
		
		public string CountryName { get; set;}
		
		public string Email { get; set;}
		
		public string Fax { get; set;}

		public string FirstName { get; set;}
		
		public string GravatarEmail { get; set;}

		public string Language { get; set;}

		public string LastName { get; set;}

		public bool Newsletter { get; set;}
		
		public string Password { get; set;}

		public string CompanySize { get; set;}

		public string Market { get; set;}

		public string Phone { get; set;}

		public string State { get; set;}

		public string ZipCode { get; set;}	
	}
}
