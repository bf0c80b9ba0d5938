/*
 * Carries one network scan's settings: target IP and port ranges, domains, containers,
 * credentials, schedule and options. Nearly every field is nullable so that a partial payload can
 * leave a value unset. SetValuesFromDto merges such a partial object onto an existing one, taking
 * each field it assigns from the source when that value is non-null and keeping the current value
 * otherwise.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using InventoryScanType = Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums.InventoryScanType;
using System;
using System.Collections.Generic;

namespace Daldevel.Server.NetworkDiscovery.Dto
{
    public class ScanConfigurationDto
    {
        public Guid? ID { get; set; }
        public Guid[] ScanCredentialIDs { get; set; }
        public Guid[] PamCredentialIDs { get; set; }
        public string Label { get; set; }
        public InventoryScanType? ScanType { get; set; }
        public string IPRange { get; set; }
        public string PortRange { get; set; }
        public string[] Domains { get; set; }
        public string[] Container { get; set; }
        public DateTime? StartDateTime { get; set; }
        public InventoryScanFrequencyUnits? FrequencyUnit { get; set; }
        public int? FrequencyValue { get; set; }
        public bool? Active { get; set; }
        public bool? InProgress { get; set; }
        public Dictionary<string, string> ScanOptions { get; set; }
        public int? ResultCount { get; set; }
        public DateTime? NextScanDateTime { get; set; }
        /// <summary>
        /// Unlike the other flags, this one is non-nullable and starts as false, so it cannot
        /// express an unset value.
        /// </summary>
        public bool ScanNow { get; set; } = false;
        public string[] Roles { get; set; }
        public AzureSearchMode? AzureSearchMode { get; set; }


        /// <summary>
        /// Works as a patch-style merge. For each assigned property, a null in source keeps this
        /// instance's value, while any non-null value replaces it, including an empty array, an
        /// empty string or false. Example: a source with Label "Weekly" and FrequencyValue null
        /// changes Label and keeps the current FrequencyValue. Arrays and the ScanOptions
        /// dictionary are assigned by reference, so afterwards they are shared with source.
        /// </summary>
        public void SetValuesFromDto(ScanConfigurationDto source)
        {
            ID = source.ID ?? ID;
            Domains = source.Domains ?? this.Domains;
            Container = source.Container ?? this.Container;
            ScanCredentialIDs = source.ScanCredentialIDs ?? this.ScanCredentialIDs;
            Label = source.Label ?? this.Label;
            ScanType = source.ScanType ?? ScanType;
            IPRange = source.IPRange ?? this.IPRange;
            PortRange = source.PortRange ?? this.PortRange;
            StartDateTime = source.StartDateTime ?? StartDateTime;
            FrequencyUnit = source.FrequencyUnit ?? FrequencyUnit;
            FrequencyValue = source.FrequencyValue ?? FrequencyValue;
            Active = source.Active ?? Active;
            InProgress = source.InProgress ?? InProgress;
            ResultCount = source.ResultCount ?? ResultCount;
            NextScanDateTime = source.NextScanDateTime ?? NextScanDateTime;
            ScanOptions = source.ScanOptions ?? this.ScanOptions;
            Roles = source.Roles ?? Roles;
            AzureSearchMode = source.AzureSearchMode ?? AzureSearchMode;

        }
    }
}
