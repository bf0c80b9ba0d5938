/*
 * Copies the text of one XML child element into the string property of the same name on a
 * DataEntryConnection, as one part of the partial ConnectionLoaderManager class. The single method
 * switches on the name of the element the reader is positioned on. It reads that element's text
 * with ReadElementContentAsString and assigns it, so when the method returns the reader has moved
 * past the element's end tag. Unlisted element names are read and thrown away, which leaves the
 * reader in that same advanced position. Nothing is parsed or converted: each matched value is
 * stored as the raw string found in the XML.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Data.SqlClient;
using Android.Graphics;
using Daldevel.RemoteDesktopManager.Helpers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region DataEntryConnection

        /// <summary>
        /// Expects the reader to sit on the start tag of an element, because
        /// ReadElementContentAsString throws InvalidOperationException otherwise. Each call handles
        /// exactly one element and returns with the reader past its end tag, so a caller can invoke
        /// it once per child element. The connection argument is changed in place and nothing is
        /// returned. A null connection throws NullReferenceException on any listed element, but the
        /// default branch never touches it.
        /// </summary>
        private static void EnumerateSubReaderDataEntryConnection(DataEntryConnection connection, XmlReader reader)
        {
            // reader.Name is the qualified name, prefix included, and a C# string switch compares
            // ordinally and with case sensitivity. So an element written as <host> or <x:Host>
            // does not match "Host" and falls to the default branch.
            switch (reader.Name)
            {
                // ReadElementContentAsString joins the element's text, CDATA and whitespace
                // content, skips comments and processing instructions, and advances past the end
                // tag. For example, an ApplicationSendKeyWindowTitle element holding "Login" sets
                // that property to "Login". An empty element assigns an empty string rather than
                // leaving the property as it was.
                case "ApplicationSendKeyPassword":
                    connection.ApplicationSendKeyPassword = reader.ReadElementContentAsString();
                    break;
                case "ApplicationSendKeyPath":
                    connection.ApplicationSendKeyPath = reader.ReadElementContentAsString();
                    break;
                case "ApplicationSendKeyUsername":
                    connection.ApplicationSendKeyUsername = reader.ReadElementContentAsString();
                    break;
                case "ApplicationSendKeyWindowTitle":
                    connection.ApplicationSendKeyWindowTitle = reader.ReadElementContentAsString();
                    break;
                // Bank values are kept as text, so nothing is lost to numeric parsing. An account
                // number written as 007 stays "007" rather than becoming 7.
                case "BankAccountAddress":
                    connection.BankAccountAddress = reader.ReadElementContentAsString();
                    break;
                case "BankAccountNumber":
                    connection.BankAccountNumber = reader.ReadElementContentAsString();
                    break;
                case "BankAccountOwner":
                    connection.BankAccountOwner = reader.ReadElementContentAsString();
                    break;
                case "BankAccountType":
                    connection.BankAccountType = reader.ReadElementContentAsString();
                    break;
                case "BankBranch":
                    connection.BankBranch = reader.ReadElementContentAsString();
                    break;
                case "BankContact":
                    connection.BankContact = reader.ReadElementContentAsString();
                    break;
                case "BankName":
                    connection.BankName = reader.ReadElementContentAsString();
                    break;
                case "BankPhone":
                    connection.BankPhone = reader.ReadElementContentAsString();
                    break;
                case "BankRoutingNumber":
                    connection.BankRoutingNumber = reader.ReadElementContentAsString();
                    break;
                case "BankSWIFT":
                    connection.BankSWIFT = reader.ReadElementContentAsString();
                    break;
                // The note is stored exactly as read, and this method neither encrypts nor
                // decrypts it. EncryptedSecureNote further down is likewise assigned whatever text
                // the file holds.
                case "ClearTextSecureNote":
                    connection.ClearTextSecureNote = reader.ReadElementContentAsString();
                    break;
                case "CredentialConnectionGroup":
                    connection.CredentialConnectionGroup = reader.ReadElementContentAsString();
                    break;
                // Connection IDs stay strings, with no conversion to a Guid or a number. A
                // malformed ID therefore loads without error at this point.
                case "CredentialConnectionID":
                    connection.CredentialConnectionID = reader.ReadElementContentAsString();
                    break;
                case "CredentialDynamicDescription":
                    connection.CredentialDynamicDescription = reader.ReadElementContentAsString();
                    break;
                case "CredentialDynamicValue":
                    connection.CredentialDynamicValue = reader.ReadElementContentAsString();
                    break;
                case "CreditCardCustomerServicePhone":
                    connection.CreditCardCustomerServicePhone = reader.ReadElementContentAsString();
                    break;
                // Month and year values are not range-checked or converted here. "13" or "abc" is
                // assigned just as "05" would be, so any validation is left to code that later
                // reads the property.
                case "CreditCardExpirationMonth":
                    connection.CreditCardExpirationMonth = reader.ReadElementContentAsString();
                    break;
                case "CreditCardExpirationYear":
                    connection.CreditCardExpirationYear = reader.ReadElementContentAsString();
                    break;
                case "CreditCardInternationalServicePhone":
                    connection.CreditCardInternationalServicePhone = reader.ReadElementContentAsString();
                    break;
                case "CreditCardIssuingBank":
                    connection.CreditCardIssuingBank = reader.ReadElementContentAsString();
                    break;
                case "CreditCardOwner":
                    connection.CreditCardOwner = reader.ReadElementContentAsString();
                    break;
                case "CreditCardPin":
                    connection.CreditCardPin = reader.ReadElementContentAsString();
                    break;
                case "CreditCardType":
                    connection.CreditCardType = reader.ReadElementContentAsString();
                    break;
                case "CreditCardValidFromMonth":
                    connection.CreditCardValidFromMonth = reader.ReadElementContentAsString();
                    break;
                case "CreditCardValidFromYear":
                    connection.CreditCardValidFromYear = reader.ReadElementContentAsString();
                    break;
                case "CustomJavaScript":
                    connection.CustomJavaScript = reader.ReadElementContentAsString();
                    break;
                // Domain, DomainControlId and DomainHtmlElementName are separate cases. The switch
                // matches whole names, so the shared prefix never lets Domain capture the other
                // two.
                case "Domain":
                    connection.Domain = reader.ReadElementContentAsString();
                    break;
                case "DomainControlId":
                    connection.DomainControlId = reader.ReadElementContentAsString();
                    break;
                case "DomainHtmlElementName":
                    connection.DomainHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "DownloadUrl":
                    connection.DownloadUrl = reader.ReadElementContentAsString();
                    break;
                case "Email":
                    connection.Email = reader.ReadElementContentAsString();
                    break;
                // Email password fields are copied as the stored string with no decoding step.
                // Whatever format the file uses is exactly what the property holds.
                case "EmailIMAPEncryptedPassword":
                    connection.EmailIMAPEncryptedPassword = reader.ReadElementContentAsString();
                    break;
                case "EmailIMAPHostName":
                    connection.EmailIMAPHostName = reader.ReadElementContentAsString();
                    break;
                case "EmailIMAPUserName":
                    connection.EmailIMAPUserName = reader.ReadElementContentAsString();
                    break;
                case "EmailPOP3EncryptedPassword":
                    connection.EmailPOP3EncryptedPassword = reader.ReadElementContentAsString();
                    break;
                case "EmailPOP3HostName":
                    connection.EmailPOP3HostName = reader.ReadElementContentAsString();
                    break;
                case "EmailPOP3UserName":
                    connection.EmailPOP3UserName = reader.ReadElementContentAsString();
                    break;
                case "EmailSMTPEncryptedPassword":
                    connection.EmailSMTPEncryptedPassword = reader.ReadElementContentAsString();
                    break;
                case "EmailSMTPHostName":
                    connection.EmailSMTPHostName = reader.ReadElementContentAsString();
                    break;
                case "EmailSMTPUserName":
                    connection.EmailSMTPUserName = reader.ReadElementContentAsString();
                    break;
                case "EmailYourName":
                    connection.EmailYourName = reader.ReadElementContentAsString();
                    break;
                case "Employee":
                    connection.Employee = reader.ReadElementContentAsString();
                    break;
                case "EncryptedSecureNote":
                    connection.EncryptedSecureNote = reader.ReadElementContentAsString();
                    break;
                case "FormId":
                    connection.FormId = reader.ReadElementContentAsString();
                    break;
                case "Host":
                    connection.Host = reader.ReadElementContentAsString();
                    break;
                // ReadElementContentAsString throws XmlException when an element contains child
                // elements. A Mapping written as nested XML rather than text would therefore stop
                // this call, and since no case catches the exception, it reaches the caller.
                case "Mapping":
                    connection.Mapping = reader.ReadElementContentAsString();
                    break;
                // OTPCredentialId is stored as plain text. It is not resolved to another entry
                // while this element is read.
                case "OTPCredentialId":
                    connection.OTPCredentialId = reader.ReadElementContentAsString();
                    break;
                case "PassportCountryCode":
                    connection.PassportCountryCode = reader.ReadElementContentAsString();
                    break;
                case "PassportFirstName":
                    connection.PassportFirstName = reader.ReadElementContentAsString();
                    break;
                case "PassportLastName":
                    connection.PassportLastName = reader.ReadElementContentAsString();
                    break;
                case "PassportMiddleName":
                    connection.PassportMiddleName = reader.ReadElementContentAsString();
                    break;
                case "PasswordHtmlElementName":
                    connection.PasswordHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "PersonalConnectionID":
                    connection.PersonalConnectionID = reader.ReadElementContentAsString();
                    break;
                case "PrivateVaultSearchString":
                    connection.PrivateVaultSearchString = reader.ReadElementContentAsString();
                    break;
                // The pattern is stored as an uncompiled string. An invalid expression is not
                // detected while loading; this method only copies its text.
                case "RegularExpression":
                    connection.RegularExpression = reader.ReadElementContentAsString();
                    break;
                case "SafeBankPin":
                    connection.SafeBankPin = reader.ReadElementContentAsString();
                    break;
                case "SafeCreditCard":
                    connection.SafeCreditCard = reader.ReadElementContentAsString();
                    break;
                case "SafeCreditCardPassword":
                    connection.SafeCreditCardPassword = reader.ReadElementContentAsString();
                    break;
                case "SafeCreditCardSC":
                    connection.SafeCreditCardSC = reader.ReadElementContentAsString();
                    break;
                case "SafeCreditCardSecureCode":
                    connection.SafeCreditCardSecureCode = reader.ReadElementContentAsString();
                    break;
                case "SafeCreditCardVerifiedBy":
                    connection.SafeCreditCardVerifiedBy = reader.ReadElementContentAsString();
                    break;
                case "SafeDepositAddress":
                    connection.SafeDepositAddress = reader.ReadElementContentAsString();
                    break;
                case "SafeDepositCustomerServiceNumber":
                    connection.SafeDepositCustomerServiceNumber = reader.ReadElementContentAsString();
                    break;
                case "SafeDepositInstitution":
                    connection.SafeDepositInstitution = reader.ReadElementContentAsString();
                    break;
                case "SafePassportNumber":
                    connection.SafePassportNumber = reader.ReadElementContentAsString();
                    break;
                case "SafePassword":
                    connection.SafePassword = reader.ReadElementContentAsString();
                    break;
                case "SafeSafeDepositBoxNumber":
                    connection.SafeSafeDepositBoxNumber = reader.ReadElementContentAsString();
                    break;
                case "SafeSafeDepositPasscode":
                    connection.SafeSafeDepositPasscode = reader.ReadElementContentAsString();
                    break;
                // Security answers are five fixed slots, mapped by name. A sixth element such as
                // SafeSecurityAnswer6 has no case and is discarded by the default branch.
                case "SafeSecurityAnswer1":
                    connection.SafeSecurityAnswer1 = reader.ReadElementContentAsString();
                    break;
                case "SafeSecurityAnswer2":
                    connection.SafeSecurityAnswer2 = reader.ReadElementContentAsString();
                    break;
                case "SafeSecurityAnswer3":
                    connection.SafeSecurityAnswer3 = reader.ReadElementContentAsString();
                    break;
                case "SafeSecurityAnswer4":
                    connection.SafeSecurityAnswer4 = reader.ReadElementContentAsString();
                    break;
                case "SafeSecurityAnswer5":
                    connection.SafeSecurityAnswer5 = reader.ReadElementContentAsString();
                    break;
                // Wallet identity values are assigned unmodified, so a driver licence written with
                // dashes keeps its dashes.
                case "SafeWalletDriverLicense":
                    connection.SafeWalletDriverLicense = reader.ReadElementContentAsString();
                    break;
                case "SafeWalletSocialSecurityNumber":
                    connection.SafeWalletSocialSecurityNumber = reader.ReadElementContentAsString();
                    break;
                case "SafeWebOTPKey":
                    connection.SafeWebOTPKey = reader.ReadElementContentAsString();
                    break;
                case "SafeWebPassword":
                    connection.SafeWebPassword = reader.ReadElementContentAsString();
                    break;
                case "SafeWifiAttachedStoragePassword":
                    connection.SafeWifiAttachedStoragePassword = reader.ReadElementContentAsString();
                    break;
                case "SafeWifiBaseStationPassword":
                    connection.SafeWifiBaseStationPassword = reader.ReadElementContentAsString();
                    break;
                case "SafeWifiWirelessNetworkPassword":
                    connection.SafeWifiWirelessNetworkPassword = reader.ReadElementContentAsString();
                    break;
                // Questions pair with the answers above only through their shared digit. The
                // method does not check that both halves of a pair are present in the same entry.
                case "SecurityQuestion1":
                    connection.SecurityQuestion1 = reader.ReadElementContentAsString();
                    break;
                case "SecurityQuestion2":
                    connection.SecurityQuestion2 = reader.ReadElementContentAsString();
                    break;
                case "SecurityQuestion3":
                    connection.SecurityQuestion3 = reader.ReadElementContentAsString();
                    break;
                case "SecurityQuestion4":
                    connection.SecurityQuestion4 = reader.ReadElementContentAsString();
                    break;
                case "SecurityQuestion5":
                    connection.SecurityQuestion5 = reader.ReadElementContentAsString();
                    break;
                // The SendKey-prefixed credential fields mirror the Credential fields above name
                // for name but fill separate properties. A value under one prefix never populates
                // the other.
                case "SendKeyCredentialConnectionGroup":
                    connection.SendKeyCredentialConnectionGroup = reader.ReadElementContentAsString();
                    break;
                case "SendKeyCredentialConnectionID":
                    connection.SendKeyCredentialConnectionID = reader.ReadElementContentAsString();
                    break;
                case "SendKeyCredentialDynamicDescription":
                    connection.SendKeyCredentialDynamicDescription = reader.ReadElementContentAsString();
                    break;
                case "SendKeyCredentialDynamicValue":
                    connection.SendKeyCredentialDynamicValue = reader.ReadElementContentAsString();
                    break;
                case "SendKeyPersonalConnectionID":
                    connection.SendKeyPersonalConnectionID = reader.ReadElementContentAsString();
                    break;
                case "Software":
                    connection.Software = reader.ReadElementContentAsString();
                    break;
                case "SoftwareBuild":
                    connection.SoftwareBuild = reader.ReadElementContentAsString();
                    break;
                case "SoftwareEmail":
                    connection.SoftwareEmail = reader.ReadElementContentAsString();
                    break;
                case "SoftwareLanguage":
                    connection.SoftwareLanguage = reader.ReadElementContentAsString();
                    break;
                case "SoftwareManufacturer":
                    connection.SoftwareManufacturer = reader.ReadElementContentAsString();
                    break;
                // If an element appears twice in one entry, its case runs again and the later
                // value overwrites the earlier. With two SoftwareSerials elements, only the second
                // survives.
                case "SoftwareSerials":
                    connection.SoftwareSerials = reader.ReadElementContentAsString();
                    break;
                case "SoftwareSupplier":
                    connection.SoftwareSupplier = reader.ReadElementContentAsString();
                    break;
                case "SoftwareUserName":
                    connection.SoftwareUserName = reader.ReadElementContentAsString();
                    break;
                case "SoftwareVersion":
                    connection.SoftwareVersion = reader.ReadElementContentAsString();
                    break;
                case "SubmitControlId":
                    connection.SubmitControlId = reader.ReadElementContentAsString();
                    break;
                case "SubmitHtmlElementName":
                    connection.SubmitHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "Url":
                    connection.Url = reader.ReadElementContentAsString();
                    break;
                // Url and Urls are separate properties. Urls is taken as one string and is not
                // split into a list here.
                case "Urls":
                    connection.Urls = reader.ReadElementContentAsString();
                    break;
                // Casing in these labels must match the XML exactly. UserName and
                // UsernameHtmlElementName differ in the capital N, and an element spelled Username
                // would go to the default branch and be lost.
                case "UserName":
                    connection.UserName = reader.ReadElementContentAsString();
                    break;
                case "UsernameHtmlElementName":
                    connection.UsernameHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "WalletMembership":
                    connection.WalletMembership = reader.ReadElementContentAsString();
                    break;
                // The Web-prefixed HTML element names are distinct from the unprefixed ones such
                // as PasswordHtmlElementName. Both sets are read independently, and neither falls
                // back to the other when one is absent.
                case "WebDomain":
                    connection.WebDomain = reader.ReadElementContentAsString();
                    break;
                case "WebDomainHtmlElementName":
                    connection.WebDomainHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "WebFormIdHtmlElementName":
                    connection.WebFormIdHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "WebOTPHtmlElementName":
                    connection.WebOTPHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "WebPasswordHtmlElementName":
                    connection.WebPasswordHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "WebRegularExpression":
                    connection.WebRegularExpression = reader.ReadElementContentAsString();
                    break;
                case "WebSubmitHtmlElementName":
                    connection.WebSubmitHtmlElementName = reader.ReadElementContentAsString();
                    break;
                case "WebUserName":
                    connection.WebUserName = reader.ReadElementContentAsString();
                    break;
                case "WebUsernameHtmlElementName":
                    connection.WebUsernameHtmlElementName = reader.ReadElementContentAsString();
                    break;
                // Wifi values, including the server IP address, are stored without any address
                // parsing or validation.
                case "WifiAirPortId":
                    connection.WifiAirPortId = reader.ReadElementContentAsString();
                    break;
                case "WifiBaseStationName":
                    connection.WifiBaseStationName = reader.ReadElementContentAsString();
                    break;
                case "WifiNetworkName":
                    connection.WifiNetworkName = reader.ReadElementContentAsString();
                    break;
                case "WifiServerIpAddress":
                    connection.WifiServerIpAddress = reader.ReadElementContentAsString();
                    break;
                case "WifiSupportPhoneNumber":
                    connection.WifiSupportPhoneNumber = reader.ReadElementContentAsString();
                    break;
                // Unknown names still have their content read, so every branch leaves the reader
                // in the same place, just past the element's end tag. Returning without reading
                // would leave the reader on the start tag, a different position from every matched
                // case.
                default:
                    // The returned text is discarded. As with the matched cases, an unknown
                    // element that contains child elements makes this call throw XmlException
                    // instead of being skipped quietly.
                    reader.ReadElementContentAsString();
                    break;
            }
        }
    }
    #endregion

}
