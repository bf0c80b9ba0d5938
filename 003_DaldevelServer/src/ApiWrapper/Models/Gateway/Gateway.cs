/*
 * Describes one gateway as a settable data object, with a copy constructor, a derived Host and a
 * Clone method. The copy constructor copies fields one by one and shares the same GatewayHealth
 * instance with its source. Clone copies every field at once and then gives the copy its own
 * health object.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace Daldevel.Server.ApiWrapper.Models.Gateway
{
    public class Gateway
    {
        public Gateway()
        {
        }
        public Gateway(Gateway g)
        {
            Id = g.Id;
            Name = g.Name;
            Description = g.Description;
            ApiListener = g.ApiListener;
            RdpPort = g.RdpPort;
            ExpirationMinutes = g.ExpirationMinutes;
            HealthCheckIntervalMinutes = g.HealthCheckIntervalMinutes;
            IsDefault = g.IsDefault;
            Health = g.Health;
            ForceIpAddress = g.ForceIpAddress;
        }

        public string ApiListener { get; set; }

        public string Description { get; set; }

        public Nullable<int> ExpirationMinutes { get; set; }

        public GatewayHealth Health { get; set; }

        public Nullable<int> HealthCheckIntervalMinutes { get; set; }

        [JsonIgnore]
        public string Host
        {
            // Parses ApiListener as an absolute URI on every read and returns its host part. It
            // returns null when ApiListener is null or not an absolute URI. JsonIgnore keeps this
            // derived value out of serialized JSON.
            get
            {
                var successfullyParsed = Uri.TryCreate(ApiListener, UriKind.Absolute, out Uri uri);

                if (!successfullyParsed)
                {
                    return null;
                }

                return uri.Host;
            }

        }

        public Nullable<Guid> Id { get; set; }

        public Nullable<bool> IsDefault { get; set; }

        public string Name { get; set; }

        public Nullable<int> RdpPort { get; set; }

        public bool ForceIpAddress { get; set; }

        public Nullable<Guid> LicenseID { get; set; }

        public Gateway Clone()
        {
            // MemberwiseClone is shallow, so the next line replaces the shared Health reference;
            // editing the clone's health then leaves this gateway's health untouched.
            var clone = (Gateway)this.MemberwiseClone();
            // Health stays null when it is not set.
            clone.Health = Health?.Clone();
            return clone;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
