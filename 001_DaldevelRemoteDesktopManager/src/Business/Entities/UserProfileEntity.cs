/*
 * Models a user's profile: names, contact fields, country, culture, creation date and newsletter
 * flag. The ToEntity factories turn null input into null and otherwise hand a new entity to the
 * matching From method. The constructor sets every string property except GravatarUrl to empty and
 * gives ID a new Guid, so any field a From method does not assign keeps those values. UserID takes
 * the ID of the source user or role, while ID is the profile's own key: newly generated unless the
 * data row supplies one.
 */
using Daldevel.RemoteDesktopManager.Activities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Strings = A.Strings;


namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Excludes = new int[] { 5 })]
	public class UserProfileEntity
	{
		#region Constructors

		// Empty strings here agree with the [DefaultValue("")] attributes on the properties below.
		public UserProfileEntity()
		{
			this.Address = string.Empty;
			this.CellPhone = string.Empty;
			this.CompanyName = string.Empty;
			this.CountryCode = string.Empty;
			this.CountryName = string.Empty;
			this.Culture = string.Empty;
			this.Department = string.Empty;
			this.Fax = string.Empty;
			this.FirstName = string.Empty;
			this.GravatarEmail = string.Empty;
			this.ID = Guid.NewGuid();
			this.JobTitle = string.Empty;
			this.LastName = string.Empty;
			this.Phone = string.Empty;
			this.Serial = string.Empty;
			this.State = string.Empty;
			this.Workphone = string.Empty;
		}

		#endregion

		#region Properties

		// The constructor does not set this, so it is null until the profile branch of FromDataRow
		// clears it to empty or a caller assigns it.
		[DefaultValue("")]
		public string GravatarUrl { get; set; }

		#endregion

		#region Members

		// A fresh ID from the constructor is replaced by another fresh one in FromRDMORoleInfo, so
		// the only value taken from roleInfo is UserID.
		public static UserProfileEntity ToEntity(RDMORoleInfo roleInfo)
		{
			if (roleInfo == null) return null;

			var account = new UserProfileEntity();
			account.FromRDMORoleInfo(roleInfo);

			return account;
		}

		public static UserProfileEntity ToEntity(RDMOUserInfo userInfo)
		{
			if (userInfo == null) return null;

			var account = new UserProfileEntity();
			account.FromRDMOUserInfo(userInfo);

			return account;
		}

		public static UserProfileEntity ToEntity(DataRow row)
		{
			if (row == null) return null;

			var account = new UserProfileEntity();
			account.FromDataRow(row);

			return account;
		}

		// The row's columns decide the shape. If the profile column is absent, only ID is read. If
		// the user key is empty, the method stops early. If the profile key is present, all
		// details are read; otherwise only the user link is kept.
		public void FromDataRow(DataRow row)
		{
			if (row == null) return;

			// If the table lacks this column, ID is parsed from the other key column and UserID
			// gets a new random Guid.
			if (!row.Table.Columns.Contains(Strings.Get(983647)))
			{
				this.UserID = Guid.NewGuid();
				this.ID = new Guid(DataRowHelper.GetStringField(row, Strings.Get(763273)));
				return;
			}

			// Each of the three keys becomes null when its field is empty. A non-empty value that
			// is not a Guid string makes the Guid constructor throw FormatException.
			var strPublicKeyID = DataRowHelper.GetStringField(row, String.Format(Strings.Get(983850), Strings.Get(983865), Strings.Get(763273)));
			Guid? publicKeyID = !String.IsNullOrEmpty(strPublicKeyID) ? new Guid?(new Guid(strPublicKeyID)) : null;

			var strID = DataRowHelper.GetStringField(row, Strings.Get(983647));
			Guid? id = !String.IsNullOrEmpty(strID) ? new Guid?(new Guid(strID)) : null;

			var strUserID = DataRowHelper.GetStringField(row, Strings.Get(763273));
			Guid? userID = !String.IsNullOrEmpty(strUserID) ? new Guid?(new Guid(strUserID)) : null;

			// Returning here leaves the constructor's ID and UserID at Guid.Empty.
			if (!userID.HasValue) return;

			// The else branch below replaces ID again, so this value survives only when the
			// profile key is present too. Example: public key and user key present, profile key
			// empty: ID ends up as a new Guid.
			if (publicKeyID.HasValue)
				this.ID = publicKeyID.Value;

			if (id.HasValue)
			{
				// UserID comes from the profile column here, not from the user key column read
				// above.
				this.UserID = id.Value;

				this.FirstName = DataRowHelper.GetStringField(row, Strings.Get(815585));
				this.LastName = DataRowHelper.GetStringField(row, Strings.Get(815716));
				this.CompanyName = DataRowHelper.GetStringField(row, Strings.Get(809239));
				this.Phone = DataRowHelper.GetStringField(row, Strings.Get(815800));
				this.Fax = DataRowHelper.GetStringField(row, Strings.Get(815578));
				this.Workphone = DataRowHelper.GetNullableStringField(row, Strings.Get(983888));
				this.JobTitle = DataRowHelper.GetNullableStringField(row, Strings.Get(898232));
				this.Department = DataRowHelper.GetNullableStringField(row, Strings.Get(983907));
				this.CellPhone = DataRowHelper.GetNullableStringField(row, Strings.Get(983928));
				this.State = DataRowHelper.GetStringField(row, Strings.Get(816159));
				this.Address = DataRowHelper.GetStringField(row, Strings.Get(814869));
				this.CountryCode = DataRowHelper.GetStringField(row, Strings.Get(983947));
				this.CountryName = DataRowHelper.GetStringField(row, Strings.Get(983970));
				this.GravatarEmail = DataRowHelper.GetStringField(row, Strings.Get(983993));
				this.CreationDate = DataRowHelper.GetDateTimeField(row, Strings.Get(744190));
				this.SubscribeToNewsletter = DataRowHelper.GetBoolField(row, Strings.Get(984020), false);
				this.Culture = DataRowHelper.GetNullableStringField(row, Strings.Get(984063));

				// Reset to empty rather than read from the row.
				this.GravatarUrl = string.Empty;
			}
			else
			{
				// There is no profile data, so the detail fields keep their empty defaults and
				// CreationDate stays DateTime.MinValue.
				this.UserID = userID.Value;
				this.ID = Guid.NewGuid();
			}
		}

		// Only the source's ID is copied, into UserID. ID gets a new Guid, and every detail field
		// keeps its constructor value.
		public void FromRDMORoleInfo(RDMORoleInfo roleInfo)
		{
			if (roleInfo == null) return;

			this.UserID = roleInfo.ID;
			this.ID = Guid.NewGuid();
		}

		public void FromRDMOUserInfo(RDMOUserInfo userInfo)
		{
			if (userInfo == null) return;

			this.UserID = userInfo.ID;
			this.ID = Guid.NewGuid();
		}

		#endregion

		#region Properties

		[DefaultValue("")]
		public string Address { get; set; }

		[DefaultValue("")]
		public string CellPhone { get; set; }

		[DefaultValue("")]
		public string CompanyName { get; set; }

		[DefaultValue("")]
		public string CountryCode { get; set; }

		[DefaultValue("")]
		public string CountryName { get; set; }

		// Stays DateTime.MinValue unless the profile branch of FromDataRow reads it.
		public DateTime CreationDate { get; set; }

		[DefaultValue("")]
		public string Culture { get; set; }

		[DefaultValue("")]
		public string Department { get; set; }

		[DefaultValue("")]
		public string Fax { get; set; }

		[DefaultValue("")]
		public string FirstName { get; set; }

		[DefaultValue("")]
		public string GravatarEmail { get; set; }

		public Guid ID { get; set; }

		[DefaultValue("")]
		public string JobTitle { get; set; }

		[DefaultValue("")]
		public string LastName { get; set; }

		[DefaultValue("")]
		public string Phone { get; set; }

		[DefaultValue("")]
		public string Serial { get; set; }

		[DefaultValue("")]
		public string State { get; set; }

		[DefaultValue(false)]
		public bool SubscribeToNewsletter { get; set; }

		public Guid UserID { get; set; }

		[DefaultValue("")]
		public string Workphone { get; set; }

		#endregion
	}
}
