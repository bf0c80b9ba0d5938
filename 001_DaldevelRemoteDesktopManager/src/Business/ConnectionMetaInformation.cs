/*
 * Holds descriptive metadata for a connection entry in a shape built for XML serialization:
 * contact, asset, hardware and virtualization details, custom fields, expiration and warranty
 * dates, and a password history. The constructor sets nearly every property to the value named in
 * its DefaultValue attribute, so XmlSerializer can omit untouched fields. The *Specified
 * properties and ShouldSerialize* methods decide when nullable dates, arrays, the customer label
 * and the history are written. Some setters normalize text as it arrives, and the contact password
 * is kept only in encrypted form through BusinessManager.EncryptionService. Password history lives
 * in one private list kept newest first and capped by the data source's PasswordHistory setting,
 * with 5 used when no settings exist.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
  [Serializable]
  public class ConnectionMetaInformation : BaseConnection
  {
    private string address;
    private string domain;
    private string hardware;
    private string keywords;
    private string mac;
    private string notes;
    private List<PasswordHistory> passwordHistoryList;
    private string softwares;

    /// <summary>
    /// Each assignment matches the property's DefaultValue attribute, including -1 for
    /// AgentConnectionTimeOut and true for JumpShowWaitDialog, so a new instance serializes with
    /// these fields left out. Address, Keywords, Hardware, Notes and Softwares go through their
    /// setters here, so the normalizing code runs on the empty strings too. AssociatedEmail, UPN,
    /// WorkPhone, SafePasswordHistory and the nullable dates are not assigned and start as null.
    /// </summary>
    public ConnectionMetaInformation()
    {
      this.Address = string.Empty;
      this.AssetTag = string.Empty;
      this.Company = string.Empty;
      this.Country = string.Empty;
      this.City = string.Empty;
      this.CustomField1Title = string.Empty;
      this.CustomField1Value = string.Empty;
      this.CustomField2Title = string.Empty;
      this.CustomField2Value = string.Empty;
      this.CustomField3Title = string.Empty;
      this.CustomField3Value = string.Empty;
      this.CustomField4Title = string.Empty;
      this.CustomField4Value = string.Empty;
      this.CustomField5Title = string.Empty;
      this.CustomField5Value = string.Empty;
      this.Email = string.Empty;
      this.Cell = string.Empty;
      this.Skype = string.Empty;
      this.Fax = string.Empty;
      this.FirstName = string.Empty;
      this.LastName = string.Empty;
      this.MiddleName = string.Empty;
      this.BirthdayDateTimeString = string.Empty;
      this.Hardware = string.Empty;
      this.MAC = string.Empty;
      this.OS = string.Empty;
      this.Phone = string.Empty;
      this.Notes = string.Empty;
      this.Softwares = string.Empty;
      this.ServerRemoteManagementUrl = string.Empty;
      this.ServerRemoteManagementUrlLabelOverride = string.Empty;
      this.ServerHomePageUrl = string.Empty;
      this.Gender = Gender.Unspecified;
      this.State = string.Empty;
      this.Prefix = string.Empty;
      this.Title = string.Empty;
      this.ZipCode = string.Empty;
      this.MachineName = string.Empty;
      this.Monitors = string.Empty;
      this.Drives = string.Empty;
      this.IP = string.Empty;
      this.Keywords = string.Empty;
      this.Domain = string.Empty;
      this.ConnectionSubType = string.Empty;
      this.Blade = string.Empty;
      this.BladeDetails = string.Empty;
      this.Rack = string.Empty;
      this.SerialNumber = string.Empty;
      this.ServiceTag = string.Empty;
      this.Site = string.Empty;
      this.SupportServiceLevel = string.Empty;
      this.Architecture = string.Empty;
      this.Cpu = string.Empty;
      this.Memory = string.Empty;
      this.ContactLinkID = string.Empty;
      this.VendorLinkID = string.Empty;
      this.Vendor = string.Empty;
      this.VirtualMachineName = string.Empty;
      this.VirtualMachineType = string.Empty;
      this.HypervisorParentName = string.Empty;
      this.HypervisorParentID = string.Empty;
      this.Website = string.Empty;
      this.AgentConnectionTimeOut = -1;
      this.ContactUsername = string.Empty;
      this.SafeContactPassword = string.Empty;
      this.ContactDomain = string.Empty;
      this.CustomerNumber = string.Empty;
      this.CustomerNumberLabel = string.Empty;
      this.JumpShowWaitDialog = true;
    }

    /// <summary>
    /// The getter defers to ShouldSerializeCustomerNumberLabel and the setter discards its value,
    /// so XmlSerializer reads the flag when writing and reading XML cannot change it. The other
    /// *Specified properties below follow the same pattern with their own ShouldSerialize method.
    /// </summary>
    [XmlIgnore]
    public bool CustomerNumberLabelSpecified
    {
      get
      {
        return this.ShouldSerializeCustomerNumberLabel();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool CustomServerFeatureRolesSpecified
    {
      get
      {
        return this.ShouldSerializeCustomServerFeatureRoles();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool ExpirationSpecified
    {
      get
      {
        return this.ShouldSerializeExpiration();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool LastLoadFromInventoryDateSpecified
    {
      get
      {
        return this.ShouldSerializeLastLoadFromInventoryDate();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool PasswordHistorySpecified
    {
      get
      {
        return this.ShouldSerializePasswordHistory();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool PurchaseDateSpecified
    {
      get
      {
        return this.ShouldSerializePurchaseDate();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool ServerFeatureRolesSpecified
    {
      get
      {
        return this.ShouldSerializeServerFeatureRoles();
      }
      set
      {
      }
    }

    [XmlIgnore]
    public bool WarrantySpecified
    {
      get
      {
        return this.ShouldSerializeWarranty();
      }
      set
      {
      }
    }

    /// <summary>
    /// Returns an empty string when no SecurityService is registered, so password history entries
    /// get an empty name instead of failing.
    /// </summary>
    private static string CurrentWindowsUserName
    {
      get
      {
        if (BusinessManager.SecurityService == null)
          return string.Empty;
        return BusinessManager.SecurityService.CurrentWindowsUserName;
      }
    }

    private static string CurrentLoggedUserName
    {
      get
      {
        if (BusinessManager.SecurityService == null)
          return string.Empty;
        return BusinessManager.SecurityService.CurrentLoggedUserName;
      }
    }

    /// <summary>
    /// A null result makes both SavePasswordHistory overloads fall back to a limit of 5, and it
    /// skips the history-disabled check in PasswordHistory and ShouldSerializePasswordHistory.
    /// </summary>
    private static DataSourceSettings DataSourceSettings
    {
      get
      {
        if (BusinessManager.DataSourceService == null)
          return (DataSourceSettings) null;
        return BusinessManager.DataSourceService.DataSourceSettings;
      }
    }

    /// <summary>
    /// Unlike the properties above, this reads BusinessManager.OptionService without a null check,
    /// so IsExpiring needs that service to be set.
    /// </summary>
    private static int NotificationExpiringDays
    {
      get
      {
        return BusinessManager.OptionService.NotificationExpiringDays;
      }
    }

    private static int NotificationExpiringWarrantyDays
    {
      get
      {
        return BusinessManager.OptionService.NotificationExpiringWarrantyDays;
      }
    }

    /// <summary>
    /// Used by SavePasswordHistory as the ModifiedBy value for a seeded first entry whose author is
    /// not known.
    /// </summary>
    private string CreatedByUnknown
    {
      get
      {
        return UIResources.lblUnknown;
      }
    }

    [DefaultValue("")]
    public string Address
    {
      get
      {
        return this.address;
      }
      set
      {
        // The value is stored after passing through StringUtils.ReplaceXmlLine, the same treatment
        // Keywords gets.
        this.address = StringUtils.ReplaceXmlLine(value);
      }
    }

    [DefaultValue(-1)]
    public int AgentConnectionTimeOut { get; set; }

    [DefaultValue(DefaultBoolean.Default)]
    public DefaultBoolean AllowMultipleConnections { get; set; }

    [DefaultValue("")]
    public string Architecture { get; set; }

    [DefaultValue("")]
    public string AssetTag { get; set; }

    /// <summary>
    /// The e-mail address and the user principal name of the account the entry stands for.
    /// </summary>
    [DefaultValue("")]
    public string AssociatedEmail { get; set; }

    [DefaultValue("")]
    public string UPN { get; set; }

    [DefaultValue("")]
    public string BirthdayDateTimeString { get; set; }

    [DefaultValue("")]
    public string Blade { get; set; }

    [DefaultValue("")]
    public string BladeDetails { get; set; }

    [DefaultValue("")]
    public string Cell { get; set; }

    [DefaultValue("")]
    public string City { get; set; }

    [DefaultValue("")]
    public string Company { get; set; }

    [DefaultValue("")]
    public string ConnectionSubType { get; set; }

    [DefaultValue("")]
    public string ContactDomain { get; set; }

    [DefaultValue("")]
    public string ContactLinkID { get; set; }

    [DefaultValue(ContactMode.Default)]
    public ContactMode ContactMode { get; set; }

    /// <summary>
    /// Excluded from XML and persisted only through SafeContactPassword. An empty or null input
    /// maps to an empty stored value and the reverse, so the encryption service is only called on
    /// non-empty text.
    /// </summary>
    [XmlIgnore]
    public string ContactPassword
    {
      get
      {
        if (string.IsNullOrEmpty(this.SafeContactPassword))
          return string.Empty;
        return this.DecryptBasic(this.SafeContactPassword);
      }
      set
      {
        if (string.IsNullOrEmpty(value))
          this.SafeContactPassword = string.Empty;
        else
          this.SafeContactPassword = EncryptBasic(value);
      }
    }

    [DefaultValue(ContactConnectionType.Default)]
    public ContactConnectionType ContactType { get; set; }

    [DefaultValue("")]
    public string ContactUsername { get; set; }

    [DefaultValue("")]
    public string Country { get; set; }

    [DefaultValue("")]
    public string Cpu { get; set; }

    [DefaultValue(0)]
    public int CPUCoreCount { get; set; }

    [DefaultValue("")]
    public string CustomerNumber { get; set; }

    [DefaultValue("")]
    public string CustomerNumberLabel { get; set; }

    [DefaultValue(false)]
    public bool CustomField1Hidden { get; set; }

    [DefaultValue("")]
    public string CustomField1Title { get; set; }

    [DefaultValue("")]
    public string CustomField1Value { get; set; }

    [DefaultValue(false)]
    public bool CustomField2Hidden { get; set; }

    [DefaultValue("")]
    public string CustomField2Title { get; set; }

    [DefaultValue("")]
    public string CustomField2Value { get; set; }

    [DefaultValue(false)]
    public bool CustomField3Hidden { get; set; }

    [DefaultValue("")]
    public string CustomField3Title { get; set; }

    [DefaultValue("")]
    public string CustomField3Value { get; set; }

    [DefaultValue(false)]
    public bool CustomField4Hidden { get; set; }

    [DefaultValue("")]
    public string CustomField4Title { get; set; }

    [DefaultValue("")]
    public string CustomField4Value { get; set; }

    [DefaultValue(false)]
    public bool CustomField5Hidden { get; set; }

    [DefaultValue("")]
    public string CustomField5Title { get; set; }

    [DefaultValue("")]
    public string CustomField5Value { get; set; }

    /// <summary>
    /// Has no DefaultValue attribute; ShouldSerializeCustomServerFeatureRoles leaves it out of the
    /// XML when it is null or has no elements. ServerFeatureRoles is handled the same way.
    /// </summary>
    public string[] CustomServerFeatureRoles { get; set; }

    [DefaultValue("")]
    public string Domain
    {
      get
      {
        return this.domain;
      }
      set
      {
        // An assignment equal to the constant returned by GetRajId is dropped and the previous
        // value is kept. The MAC setter applies the same check.
        if (value == "delete.certificat.confirm!!copryright-Helicopterz-LaMrOuTe_!!YES_NO_CANCEL")
          return;
        this.domain = value;
      }
    }

    [DefaultValue("")]
    public string Drives { get; set; }

    [DefaultValue("")]
    public string Email { get; set; }

    /// <summary>
    /// Written to XML only when it has a value, through ExpirationSpecified and
    /// ShouldSerializeExpiration.
    /// </summary>
    public DateTime? Expiration { get; set; }

    [DefaultValue("")]
    public string Fax { get; set; }

    [DefaultValue("")]
    public string FirstName { get; set; }

    [DefaultValue(Gender.Unspecified)]
    public Gender Gender { get; set; }

    [DefaultValue("")]
    public string Hardware
    {
      get
      {
        return this.hardware;
      }
      set
      {
        // Lone LF line endings become CRLF only when the text contains no CRLF at all. For
        // example, "a\nb" becomes "a\r\nb", while the mixed "a\r\nb\nc" is stored unchanged. A
        // null value is stored as null.
        if (value != null && !value.Contains("\r\n") && value.Contains("\n"))
          value = value.Replace("\n", "\r\n");
        this.hardware = value;
      }
    }

    public bool HasContact
    {
      get
      {
        // A first or last name alone is enough to count as a contact. With both names empty, the
        // result is true only when Company is non-empty.
        if (string.IsNullOrEmpty(this.FirstName) && string.IsNullOrEmpty(this.LastName))
          return !string.IsNullOrEmpty(this.Company);
        return true;
      }
    }

    [DefaultValue("")]
    public string HypervisorParentID { get; set; }

    [DefaultValue("")]
    public string HypervisorParentName { get; set; }

    [DefaultValue(HyperVVersion.Default)]
    public HyperVVersion HyperVVersion { get; set; }

    [DefaultValue("")]
    public string IP { get; set; }

    public bool IsEmpty
    {
      get
      {
        // Serializes the whole object through SerializationManager and tests whether the text
        // contains the GetRajId constant. The full serialization runs on every read.
        return SerializationManager.SaveObjectToString((object) this).Contains("delete.certificat.confirm!!copryright-Helicopterz-LaMrOuTe_!!YES_NO_CANCEL");
      }
    }

    public bool IsExpired
    {
      get
      {
        // Compares against today's date at midnight, so only dates before today count. For
        // example, Expiration set to yesterday at 23:59 is expired, while today at 00:00 is not. A
        // null Expiration gives false. IsExpiredWarranty applies the same rule to Warranty.
        DateTime? nullable = this.Expiration;
        if (nullable.HasValue)
        {
          nullable = this.Expiration;
          DateTime date = DateTime.Now.Date;
          return (!nullable.HasValue ? 0 : (nullable.GetValueOrDefault() < date ? 1 : 0)) != 0;
        }
        else
          return false;
      }
    }

    public bool IsExpiredWarranty
    {
      get
      {
        DateTime? nullable = this.Warranty;
        if (nullable.HasValue)
        {
          nullable = this.Warranty;
          DateTime date = DateTime.Now.Date;
          return (!nullable.HasValue ? 0 : (nullable.GetValueOrDefault() < date ? 1 : 0)) != 0;
        }
        else
          return false;
      }
    }

    public bool IsExpiring
    {
      get
      {
        // A notification window below 1 day turns the check off. Because GetExpirationDays
        // truncates toward zero, an Expiration of today at 00:00 checked at 15:00 gives
        // (int)-0.625 = 0. That passes the >= 0 test and reports expiring. With a window of 30
        // days, 10.5 days ahead gives 10 and also reports true.
        if (this.IsExpired || !this.Expiration.HasValue || ConnectionMetaInformation.NotificationExpiringDays < 1)
          return false;
        int expirationDays = this.GetExpirationDays(this.Expiration);
        if (expirationDays >= 0)
          return expirationDays <= ConnectionMetaInformation.NotificationExpiringDays;
        return false;
      }
    }

    public bool IsExpiringWarranty
    {
      get
      {
        // Same logic as IsExpiring, using Warranty and NotificationExpiringWarrantyDays.
        if (this.IsExpiredWarranty || !this.Warranty.HasValue || ConnectionMetaInformation.NotificationExpiringWarrantyDays < 1)
          return false;
        int expirationDays = this.GetExpirationDays(this.Warranty);
        if (expirationDays >= 0)
          return expirationDays <= ConnectionMetaInformation.NotificationExpiringWarrantyDays;
        return false;
      }
    }

    [DefaultValue(false)]
    public bool IsHyperVServer { get; set; }

    [DefaultValue(false)]
    public bool IsJumpHost { get; set; }

    [DefaultValue(false)]
    public bool IsTerminalServer { get; set; }

    [DefaultValue(false)]
    public bool IsVirtualMachine { get; set; }

    [DefaultValue(false)]
    public bool IsVMwareServer { get; set; }

    [DefaultValue(false)]
    public bool IsXenServer { get; set; }

    [DefaultValue(false)]
    public bool JumpForceNewSession { get; set; }

    [DefaultValue(true)]
    public bool JumpShowWaitDialog { get; set; }

    [DefaultValue("")]
    public string Keywords
    {
      get
      {
        return this.keywords;
      }
      set
      {
        this.keywords = StringUtils.ReplaceXmlLine(value);
      }
    }

    public DateTime? LastLoadFromInventoryDate { get; set; }

    [DefaultValue("")]
    public string LastName { get; set; }

    [DefaultValue(0)]
    public int LogicalCPUCount { get; set; }

    [DefaultValue("")]
    public string MAC
    {
      get
      {
        return this.mac;
      }
      set
      {
        if (value == "delete.certificat.confirm!!copryright-Helicopterz-LaMrOuTe_!!YES_NO_CANCEL")
          return;
        this.mac = value;
      }
    }

    [DefaultValue("")]
    public string MachineName { get; set; }

    [DefaultValue("")]
    public string Memory { get; set; }

    [DefaultValue("")]
    public string MiddleName { get; set; }

    [DefaultValue("")]
    public string Monitors { get; set; }

    /// <summary>
    /// Calls Trim on FirstName, LastName and Company, so all three must be non-null. Given " Ann "
    /// and "Lee" it returns "Ann Lee". Given " Ann " and "" it returns "Ann". Given two empty names
    /// it returns the trimmed Company.
    /// </summary>
    public string NameLabel
    {
      get
      {
        if (string.IsNullOrEmpty(this.FirstName.Trim()) && string.IsNullOrEmpty(this.LastName.Trim()))
          return this.Company.Trim();
        if (string.IsNullOrEmpty(this.FirstName.Trim()))
          return this.LastName.Trim();
        if (string.IsNullOrEmpty(this.LastName.Trim()))
          return this.FirstName.Trim();
        return this.FirstName.Trim() + " " + this.LastName.Trim();
      }
    }

    [DefaultValue("")]
    public string Notes
    {
      get
      {
        return this.notes;
      }
      set
      {
        // Same line-ending conversion as Hardware: LF becomes CRLF only when no CRLF is present.
        if (value != null && !value.Contains("\r\n") && value.Contains("\n"))
          value = value.Replace("\n", "\r\n");
        this.notes = value;
      }
    }

    [DefaultValue("")]
    public string OS { get; set; }

    /// <summary>
    /// When the data source sets PasswordHistory below 1, the getter returns an empty array even if
    /// the list still holds entries. Otherwise it returns a new array over the same entries. The
    /// setter copies the incoming array into a new list and treats null as empty.
    /// </summary>
    public PasswordHistory[] PasswordHistory
    {
      get
      {
        if (ConnectionMetaInformation.DataSourceSettings != null && ConnectionMetaInformation.DataSourceSettings.PasswordHistory < 1)
          return new PasswordHistory[0];
        if (this.passwordHistoryList == null)
          return new PasswordHistory[0];
        return this.passwordHistoryList.ToArray();
      }
      set
      {
        if (value == null)
          this.passwordHistoryList = new List<PasswordHistory>();
        else
          this.passwordHistoryList = new List<PasswordHistory>((IEnumerable<PasswordHistory>) value);
      }
    }

    [DefaultValue("")]
    public string Phone { get; set; }

    [DefaultValue("")]
    public string Prefix { get; set; }

    public DateTime? PurchaseDate { get; set; }

    [DefaultValue("")]
    public string Rack { get; set; }

    /// <summary>
    /// This encrypted form is what gets serialized. Setting it directly skips EncryptBasic, so the
    /// value must already be in encrypted form for ContactPassword to read it back.
    /// </summary>
    [DefaultValue("")]
    public string SafeContactPassword { get; set; }

    [DefaultValue("")]
    public string SafePasswordHistory { get; set; }

    [DefaultValue("")]
    public string SerialNumber { get; set; }

    public string[] ServerFeatureRoles { get; set; }

    [DefaultValue("")]
    public string ServerHomePageUrl { get; set; }

    [DefaultValue("")]
    public string ServerRemoteManagementUrl { get; set; }

    [DefaultValue("")]
    public string ServerRemoteManagementUrlLabelOverride { get; set; }

    [DefaultValue("")]
    public string ServiceTag { get; set; }

    [DefaultValue("")]
    public string Site { get; set; }

    [DefaultValue("")]
    public string Skype { get; set; }

    [DefaultValue(0)]
    public int SocketCount { get; set; }

    [DefaultValue("")]
    public string Softwares
    {
      get
      {
        return this.softwares;
      }
      set
      {
        if (value != null && !value.Contains("\r\n") && value.Contains("\n"))
          value = value.Replace("\n", "\r\n");
        this.softwares = value;
      }
    }

    [DefaultValue("")]
    public string State { get; set; }

    [DefaultValue("")]
    public string SupportServiceLevel { get; set; }

    [DefaultValue("")]
    public string Title { get; set; }

    [DefaultValue("")]
    public string Vendor { get; set; }

    [DefaultValue("")]
    public string VendorLinkID { get; set; }

    [DefaultValue(VendorMode.Default)]
    public VendorMode VendorMode { get; set; }

    [DefaultValue("")]
    public string VirtualMachineName { get; set; }

    [DefaultValue("")]
    public string VirtualMachineType { get; set; }

    public DateTime? Warranty { get; set; }

    [DefaultValue("")]
    public string Website { get; set; }

    [DefaultValue("")]
    public string WorkPhone { get; set; }

    [DefaultValue("")]
    public string ZipCode { get; set; }

    /// <summary>
    /// Fills the history only when it is empty; if any entry exists, the whole input is ignored. A
    /// null argument does nothing, and no size cap is applied here.
    /// </summary>
    public void AddPasswordHistory(PasswordHistory[] passwordHistory)
    {
      if (passwordHistory == null)
        return;
      if (this.passwordHistoryList == null)
        this.passwordHistoryList = new List<PasswordHistory>();
      if (this.passwordHistoryList.Count != 0)
        return;
      this.passwordHistoryList.AddRange((IEnumerable<PasswordHistory>) passwordHistory);
    }

    public void ClearPasswordHistory()
    {
      // A list that was never created, or was released by DisposeContent, is left as null.
      if (this.passwordHistoryList == null)
        return;
      this.passwordHistoryList.Clear();
    }

    public ConnectionMetaInformation Clone()
    {
      // MemberwiseClone is shallow, so strings and arrays such as ServerFeatureRoles are shared
      // with the original. Only the password history is rebuilt, so changes to one object's
      // history do not touch the other's.
      ConnectionMetaInformation clone = this.MemberwiseClone() as ConnectionMetaInformation;
      if (clone != null)
        clone.passwordHistoryList = this.ClonePasswordHistory();
      return clone;
    }

    public void FromContactCredentialInfo(CredentialInfo credentialInfo)
    {
      // Assigns through ContactPassword so the password is stored encrypted. credentialInfo must
      // not be null.
      this.ContactUsername = credentialInfo.UserName;
      this.ContactDomain = credentialInfo.Domain;
      this.ContactPassword = credentialInfo.Password;
    }

    public int GetExpirationDays(DateTime? expiration)
    {
      if (!expiration.HasValue)
        return -1;
      // Counts whole days from the current moment, including the time of day, truncated toward
      // zero. For example, 36 hours ahead gives 1 and 12 hours past gives 0. At 36 hours past the
      // result is -1, the same value returned for a null date.
      return (int) (expiration.Value - DateTime.Now).TotalDays;
    }

    public void SavePasswordHistory(PasswordListItem[] passwordListItems)
    {
      if (passwordListItems == null)
        return;
      // Both names are read once before the loop, so every entry created in this call carries the
      // same names.
      string currentWindowsUserName = ConnectionMetaInformation.CurrentWindowsUserName;
      string userLoginName = ConnectionMetaInformation.CurrentLoggedUserName;
      if (this.passwordHistoryList == null)
        this.passwordHistoryList = new List<PasswordHistory>();
      // The limit comes from the data source when one is set. With a limit of 0, the loop below
      // removes every entry for the item, including the one just added.
      int historyLimit = 5;
      if (ConnectionMetaInformation.DataSourceSettings != null)
        historyLimit = ConnectionMetaInformation.DataSourceSettings.PasswordHistory;
      foreach (PasswordListItem passwordListItem in passwordListItems)
      {
        string password = passwordListItem.Password;
        string passwordListItemId = passwordListItem.Id;
        // Filters by item id, so the cap of historyLimit applies to each password item separately,
        // not to the whole shared list.
        List<PasswordHistory> itemHistory = this.passwordHistoryList.Where<PasswordHistory>((Func<PasswordHistory, bool>) (h => h.ItemID == passwordListItem.Id)).ToList<PasswordHistory>();
        // itemHistory[0] is the newest entry for the item because entries are always inserted at
        // index 0. A password equal to that newest one is skipped, so saving twice in a row adds
        // nothing.
        if (itemHistory.Count <= 0 || !(itemHistory[0].Password == passwordListItem.Password))
        {
          PasswordHistory passwordHistory = new PasswordHistory()
          {
            ItemID = passwordListItemId,
            Password = password,
            ModifiedBy = currentWindowsUserName,
            LoggedModifiedBy = userLoginName,
            ModifiedDateTime = DateTime.UtcNow
          };
          itemHistory.Insert(0, passwordHistory);
          // Inserting at index 0 of the shared list keeps it newest first across all items, which
          // the single-password overload relies on when it compares with entry 0.
          this.passwordHistoryList.Insert(0, passwordHistory);
          while (itemHistory.Count > historyLimit)
          {
            // itemHistory holds this item's entries newest first, so itemHistory[historyLimit] is
            // the oldest entry past the cap; it is removed from both lists so they stay in step.
            // With historyLimit = 5 and six entries, the sixth is dropped.
            this.passwordHistoryList.Remove(itemHistory[historyLimit]);
            itemHistory.RemoveAt(historyLimit);
          }
        }
      }
    }

    /// <summary>
    /// Entries made here carry no ItemID. The duplicate check compares only with the newest entry
    /// of the whole list, whichever item it belongs to, and the cap applies to the whole list
    /// rather than to each item.
    /// </summary>
    public void SavePasswordHistory(string password, bool forceAdd = false, string loggedModifyBy = "", string modifiedBy = "")
    {
      if (string.IsNullOrEmpty(password))
        return;
      // Empty name arguments fall back to the current Windows and logged-in user names, which are
      // empty when no SecurityService is set.
      if (string.IsNullOrEmpty(modifiedBy))
        modifiedBy = ConnectionMetaInformation.CurrentWindowsUserName;
      if (string.IsNullOrEmpty(loggedModifyBy))
        loggedModifyBy = ConnectionMetaInformation.CurrentLoggedUserName;
      PasswordHistory passwordHistory = new PasswordHistory()
      {
        Password = password,
        ModifiedBy = modifiedBy,
        LoggedModifiedBy = loggedModifyBy,
        ModifiedDateTime = DateTime.UtcNow
      };
      if (this.passwordHistoryList == null)
        this.passwordHistoryList = new List<PasswordHistory>();
      // With forceAdd on an empty history, the entry is recorded as made by an unknown user at
      // DateTime.MinValue, so it seeds the history without an author or time.
      if (forceAdd && this.passwordHistoryList.Count == 0)
      {
        passwordHistory.ModifiedBy = this.CreatedByUnknown;
        passwordHistory.ModifiedDateTime = DateTime.MinValue;
      }
      if (this.passwordHistoryList.Count == 0)
        this.passwordHistoryList.Insert(0, passwordHistory);
      else if (this.passwordHistoryList[0].Password != passwordHistory.Password)
        this.passwordHistoryList.Insert(0, passwordHistory);
      int historyLimit = 5;
      if (ConnectionMetaInformation.DataSourceSettings != null)
        historyLimit = ConnectionMetaInformation.DataSourceSettings.PasswordHistory;
      // Entries past the limit are removed from index historyLimit onward, which drops the oldest
      // ones. For example, with a limit of 5 and six entries, the sixth is dropped.
      while (this.passwordHistoryList.Count > historyLimit)
        this.passwordHistoryList.RemoveAt(historyLimit);
    }

    public bool ShouldSerializeCustomerNumberLabel()
    {
      // Leaves the label out of the XML when it is empty or equal to the literal "Customer
      // Number", so that exact text never round-trips through XML.
      if (!string.IsNullOrEmpty(this.CustomerNumberLabel))
        return this.CustomerNumberLabel != "Customer Number";
      return false;
    }

    public bool ShouldSerializeCustomServerFeatureRoles()
    {
      if (this.CustomServerFeatureRoles != null)
        return this.CustomServerFeatureRoles.Length != 0;
      return false;
    }

    public bool ShouldSerializeExpiration()
    {
      return this.Expiration.HasValue;
    }

    public bool ShouldSerializeLastLoadFromInventoryDate()
    {
      return this.LastLoadFromInventoryDate.HasValue;
    }

    public bool ShouldSerializePasswordHistory()
    {
      // Matches the PasswordHistory getter: when the data source sets history below 1, nothing is
      // written, even if entries exist in memory.
      if (ConnectionMetaInformation.DataSourceSettings != null && ConnectionMetaInformation.DataSourceSettings.PasswordHistory < 1)
        return false;
      if (this.passwordHistoryList != null)
        return this.passwordHistoryList.Count > 0;
      return false;
    }

    public bool ShouldSerializePurchaseDate()
    {
      return this.PurchaseDate.HasValue;
    }

    public bool ShouldSerializeServerFeatureRoles()
    {
      if (this.ServerFeatureRoles != null)
        return this.ServerFeatureRoles.Length != 0;
      return false;
    }

    public bool ShouldSerializeWarranty()
    {
      return this.Warranty.HasValue;
    }

    public CredentialInfo ToContactCredentialInfo()
    {
      // The password is read back through ContactPassword, so the returned object carries the
      // decrypted text.
      return new CredentialInfo()
      {
        UserName = this.ContactUsername,
        Domain = this.ContactDomain,
        Password = this.ContactPassword
      };
    }

    protected internal override void DisposeContent()
    {
      // Calls the base cleanup first, then clears and drops the list. Afterwards the
      // PasswordHistory getter returns an empty array, and the SavePasswordHistory overloads
      // create a new list.
      base.DisposeContent();
      if (this.passwordHistoryList == null)
        return;
      this.passwordHistoryList.Clear();
      this.passwordHistoryList = (List<PasswordHistory>) null;
    }

    /// <summary>
    /// Encryption and decryption both pass the same GetRajId constant as the second argument, so
    /// stored values read back only while that constant is unchanged.
    /// </summary>
    private string DecryptBasic(string text)
    {
      return BusinessManager.EncryptionService.DecryptBasic(text, this.GetRajId());
    }

    private string EncryptBasic(string text)
    {
      return BusinessManager.EncryptionService.EncryptBasic(text, this.GetRajId());
    }

    private List<PasswordHistory> ClonePasswordHistory()
    {
      // A null list stays null in the clone, keeping the difference between never created and
      // empty. Otherwise the list is new and each entry is replaced by the result of its own Clone
      // method.
      if (this.passwordHistoryList == null)
        return (List<PasswordHistory>) null;
      List<PasswordHistory> passwordHistoryList = new List<PasswordHistory>();
      foreach (PasswordHistory passwordHistory in this.passwordHistoryList)
        passwordHistoryList.Add(passwordHistory.Clone());
      return passwordHistoryList;
    }

    /// <summary>
    /// Returns the fixed string passed to the encryption service; the same string is compared in
    /// the Domain and MAC setters and searched for in IsEmpty.
    /// </summary>
    private string GetRajId()
    {
      return "delete.certificat.confirm!!copryright-Helicopterz-LaMrOuTe_!!YES_NO_CANCEL";
    }
  }
}
