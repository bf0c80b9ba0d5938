/*
 * Sends two-factor codes as SMS through Twilio, checks Twilio credentials, and keeps a static list
 * of carrier names that is filled on demand. Both SendSms overloads end in the string-based one,
 * which builds a fresh TwilioRestClient from the account SID and auth token for each message.
 * TwilioCheck builds a client the same way before asking for the account. CarrierList stays null
 * until InitializeCarrierList runs, so callers must initialize it before reading it.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Message = Daldevel.RemoteDesktopManager.Business.Twilio.Model.Message;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class SmsManager
	{
		/// <summary>
		/// Only InitializeCarrierList assigns this, so it is null before the first call.
		/// </summary>
		public static IList<string> CarrierList { get; private set; }

		/// <summary>
		/// Each call replaces CarrierList with a new list, so repeated calls reset it rather than
		/// appending. The entries keep the order in which they are added.
		/// </summary>
		public static void InitializeCarrierList()
		{
			CarrierList = new List<string>();

			CarrierList.Add(@"AlphTelecom");
			CarrierList.Add(@"AltaWirelessInc.(MVNOforAT&T)");
			CarrierList.Add(@"AlaskaCommunicationsSystems(ACS)");
			CarrierList.Add(@"AlaskaNative(ANWireless)");
			CarrierList.Add(@"AlltelCommunications");
			CarrierList.Add(@"Airvoice.Net(MVNOforSprintNextel)");
			CarrierList.Add(@"Americell(Panhandle)");
			CarrierList.Add(@"AmericanMessagingServices(AMS)");
			CarrierList.Add(@"AmericellCellular(NorthWestKansas)");
			CarrierList.Add(@"AmericanMessaging");
			CarrierList.Add(@"AmericanUSCellularCorp(N.Ill)");
			CarrierList.Add(@"AnywayCommunications");
			CarrierList.Add(@"AppalachianWireless");
			CarrierList.Add(@"AristotleBusiness");
			CarrierList.Add(@"AsismPCS(Illinois)");
			CarrierList.Add(@"AspenWireless(Colorado)");
			CarrierList.Add(@"AT&TMobility");
			CarrierList.Add(@"AugusCellular(Mostly in GA & NCSFROMMOVIDAINTERNATIONALLLC");
			CarrierList.Add(@"AurioraWirlessInc.(Texas)");
			CarrierList.Add(@"AustinCellularTelephoneCo.");
			CarrierList.Add(@"Autauga-Peer-Elmore850PCS");
			CarrierList.Add(@"AUTELBERMUDALTD");
			CarrierList.Add(@"AyersLandPersonalCommunicationService(PCS)");
			CarrierList.Add(@"AyersLandPersonalCommunicationServices");
			CarrierList.Add(@"AyersLandRuralTelephone");
			CarrierList.Add(@"AzalatanPCS");
			CarrierList.Add(@"Barat(CricketWireless)");
			CarrierList.Add(@"BartletTCNorthTX(AlltelMoNe)");
			CarrierList.Add(@"Basincell(MVNODataonly)");
			CarrierList.Add(@"BellSouth(&BellSouthMobility/CingularWireless/AT&T");
			CarrierList.Add(@"BayfieldCellular");
			CarrierList.Add(@"Big Sky Mobile(NatureSCO)");
			CarrierList.Add(@"BlueCellWireless");
			CarrierList.Add(@"BluegrassCellularInc.KY");
			CarrierList.Add(@"BorderlineCommunications(Atlanta)");
			CarrierList.Add(@"BurgonCommunications");
			CarrierList.Add(@"CastlesTelephoneCompany");
			CarrierList.Add(@"CellulareAllann.E.");
			CarrierList.Add(@"CellularTelePartnershipdbaCTWireless");
			CarrierList.Add(@"Cellular1");
			CarrierList.Add(@"CellularOne");
			CarrierList.Add(@"CellularonebyCustomerCriticalInformation");
			CarrierList.Add(@"CenturyTel");
			CarrierList.Add(@"Chariton Valley Communication");
			CarrierList.Add(@"Chat Mobility");
			CarrierList.Add(@"Cincinnati Bell");
			CarrierList.Add(@"City(Wireless)");
			CarrierList.Add(@"ClearCommunications");
			CarrierList.Add(@"ClearTalk");
			CarrierList.Add(@"COBBMETRO");
			CarrierList.Add(@"Coday");
			CarrierList.Add(@"CommNetWireless");
			CarrierList.Add(@"Camtel");
			CarrierList.Add(@"Convurgent(CricketWireless)");
			CarrierList.Add(@"CorrTelecomCorp");
			CarrierList.Add(@"Corr");
			CarrierList.Add(@"CIAccessCellcom");
		}

		/// <summary>
		/// Its AccountName becomes the recipient and its ValidationCode the text, so AccountName
		/// must hold the address passed on as "to". A null twoFactorInfo throws before any client
		/// is built.
		/// </summary>
		public static Message SendSms(string accountSID, string authToken, string from, TwoFactorInfo twoFactorInfo)
		{
			return SendSms(accountSID, authToken, from, twoFactorInfo.AccountName, twoFactorInfo.ValidationCode);
		}

		/// <summary>
		/// No client is kept between calls. The Message returned by SendMessage is handed back
		/// unchanged for the caller to inspect.
		/// </summary>
		public static Message SendSms(string accountSID, string authToken, string from, string to, string twoFactorValidationCode)
		{
			var twilloRestClient = new TwilioRestClient(accountSID, authToken);

			// The body is a fixed prefix plus the code; for code 123456 the text is "Daldevel TOTP
			// - 123456".
			return twilloRestClient.SendMessage(from, to, $"Daldevel TOTP - {twoFactorValidationCode}");
		} 

		/// <summary>
		/// Builds a client from the given credentials and returns whatever GetAccount yields, so
		/// callers can test a SID and token pair without sending a message.
		/// </summary>
		public static Account TwilioCheck(string accountSID, string authToken)
		{
			var twilloRestClient = new TwilioRestClient(accountSID, authToken);

			return twilloRestClient.GetAccount();
		}
	}
}
