/*
 * Records one login attempt: user name, IP, client platform and source, the reason it failed and
 * when it happened. Platform, Source and FailType are stored as integers, and ApplicationPlatform,
 * ApplicationSource and FailTypeValue are typed views that cast in both directions. The
 * constructors take platform and source either directly or from a ClientApplicationInfo, and
 * FromDataRow fills an instance from a table row.
 */
using Daldevel.Utils;
using System;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LoginAttemptEntity
    {
        #region Constructors
              
        /// <summary>
        /// Reads both values from clientApplicationInfo before any body runs, so a null argument
        /// throws NullReferenceException.
        /// </summary>
        public LoginAttemptEntity(string userName, string ip, ClientApplicationInfo clientApplicationInfo) : this(userName, ip, clientApplicationInfo.ApplicationPlatform, clientApplicationInfo.ApplicationSource)
        {
        }

        /// <summary>
        /// userName and ip are stored as given, so unlike with the parameterless constructor they
        /// can be null.
        /// </summary>
        public LoginAttemptEntity(string userName, string ip, ApplicationPlatform applicationPlatform, ApplicationSource applicationSource)
        {
            this.UserName = userName;
            this.IP = ip;
            this.Platform = (int)applicationPlatform;
            this.Source = (int)applicationSource;
        }

        public LoginAttemptEntity()
        {
            this.IP = string.Empty;
            this.UserName = string.Empty;
        }

        #endregion
        #region Properties

        public ApplicationPlatform? ApplicationPlatform
        {
            get
            {
                if (this.Platform.HasValue)
                {
                    // The int is cast straight to the enum, so a stored number with no matching
                    // member comes back as that bare number.
                    return (ApplicationPlatform)this.Platform;
                }
                return null;
            }
            set
            {
                // Setting null clears Platform; any other value is stored as its underlying int.
                this.Platform = value.HasValue ? (int)value : new int?();
            }
        }

        public ApplicationSource? ApplicationSource
        {
            get
            {
                if (this.Source.HasValue)
                {
                    return (ApplicationSource)this.Source;
                }
                return null;
            }
            set
            {
                this.Source = value.HasValue ? (int)value : new int?();
            }
        }

        public LoginAttemptFailType FailTypeValue
        {
            get
            {
                // FailType defaults to 0, so a new attempt reads as whichever LoginAttemptFailType
                // has the value 0.
                return (LoginAttemptFailType)this.FailType;
            }
            set
            {
                this.FailType = (int)value;
            }
        }


        [DefaultValue(0)]
        public int FailType { get; set; }

        [DefaultValue(0)]
        public int ID { get; set; }

        [DefaultValue("")]
        public string IP { get; set; }

        public int? Platform { get; set; }

        public int? Source { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        public DateTime CreationDate { get; set; }
        #endregion

        #region Methods
        public void FromDataRow(DataRow dataRow)
        {
            this.ID = DataRowHelper.GetIntField(dataRow, "ID");
            this.IP = DataRowHelper.GetStringField(dataRow, "IP");
            this.UserName = DataRowHelper.GetStringField(dataRow, "UserName");
            // Platform and Source are read with the non-nullable int reader, so after a row load
            // they hold a value and the typed getters do not return null.
            this.Platform = DataRowHelper.GetIntField(dataRow, "Platform");
            this.Source = DataRowHelper.GetIntField(dataRow, "Source");
            this.FailType = DataRowHelper.GetIntField(dataRow, "FailType");

            DateTime? dateValue = DataRowHelper.GetNullableDateTimeField(dataRow, "CreationDate");
            if (dateValue.HasValue == true)
            {
                this.CreationDate = dateValue.Value;
            }
        }

        #endregion Methods
    }
}
