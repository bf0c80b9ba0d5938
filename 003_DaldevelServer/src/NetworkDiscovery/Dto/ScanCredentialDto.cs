/*
 * Holds one credential used by network scans, with nullable fields so that a partial object can be
 * merged onto a stored one through SetValues.
 */
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums;
using Daldevel.Server.Entities;
using System;

namespace Daldevel.Server.NetworkDiscovery.Dto
{
    public class ScanCredentialDto
    {
        public Guid? ID { get; set; }
        public Guid? PamCredentialID { get; set; }
        public string Label { get; set; }
        public int? PriorityLevel { get; set; }
        public InventoryAuthenticationType[] AuthenticationTypes { get; set; }
        public string Domain { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Copies each non-null field from dto onto this instance, and each null field keeps its
        /// current value. So a dto with only Password set replaces just the password, and a null
        /// Password can never clear a stored one.
        /// </summary>
        public void SetValues(ScanCredentialDto dto)
        {
            ID = dto.ID ?? this.ID;
            PamCredentialID = dto.PamCredentialID ?? this.PamCredentialID;
            Label = dto.Label ?? this.Label;
            PriorityLevel = dto.PriorityLevel ?? this.PriorityLevel;
            AuthenticationTypes = dto.AuthenticationTypes ?? this.AuthenticationTypes;
            Domain = dto.Domain ?? this.Domain;
            Username = dto.Username ?? this.Username;
            Password = dto.Password ?? this.Password;
        }
    }
}
