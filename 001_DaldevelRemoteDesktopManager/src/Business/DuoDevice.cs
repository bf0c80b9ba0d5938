/*
 * Device entry from a Duo JSON reply. CapabilitiesType translates the raw capability strings in
 * Capabilities into DuoCapability values on demand, while the other properties hold the device
 * fields as sent.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoDevice
    {
        public DuoDevice()
        {
        }

        [Newtonsoft.Json.JsonProperty("capabilities")]
        public List<string> Capabilities
        {
            get;
            set;
        }

        /// <summary>
        /// Recomputed on every read into a new list. Changes made to the returned list are lost,
        /// and changes to Capabilities show up on the next read.
        /// </summary>
        public List<DuoCapability> CapabilitiesType
        {
            get
            {
                return this.GetCapabilitiesFromStringList(this.Capabilities);
            }
        }

        [Newtonsoft.Json.JsonProperty("device")]
        public string Device
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonProperty("display_name")]
        public string DisplayName
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonProperty("number")]
        public string Number
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonProperty("sms_nextcode")]
        public string SmsNextCode
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonProperty("type")]
        public string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Maps one to one and in order: each recognized push, phone or SMS string gives its enum
        /// value and any other string gives None, so [push string, unknown] yields [Push, None].
        /// Matching is exact and case-sensitive, and a null list makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        private List<DuoCapability> GetCapabilitiesFromStringList(List<string> capabilities)
        {
            var stringList = new List<DuoCapability>();
            foreach (var capability in capabilities)
            {
                switch (capability)
                {
                    case ResourceStrings.DUO_DEVICE_CAPABILITY_PUSH:
                        stringList.Add(DuoCapability.Push);
                        break;
                    case ResourceStrings.DUO_DEVICE_CAPABILITY_PHONE:
                        stringList.Add(DuoCapability.Phone);
                        break;
                    case ResourceStrings.DUO_DEVICE_CAPABILITY_SMS:
                        stringList.Add(DuoCapability.Sms);
                        break;
                    default:
                        stringList.Add(DuoCapability.None);
                        break;
                }
            }
            return stringList;
        }
    }
}
