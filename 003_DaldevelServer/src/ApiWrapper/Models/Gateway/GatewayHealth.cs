/*
 * Holds one health check result for a gateway: whether it was up, a message and when it was
 * checked. The copy constructor and Clone give the same five values, and each is a value, a
 * nullable value or a string, so the copy shares nothing mutable.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Gateway {
    public class GatewayHealth {

        public GatewayHealth() {
        }
        
        public GatewayHealth(GatewayHealth h) {
            Id = h.Id;
            GatewayId = h.GatewayId;
            Up = h.Up;
            Message = h.Message;
            TimeChecked = h.TimeChecked;
        }

        public Nullable<Guid> Id { get; set; }

        public Nullable<Guid> GatewayId { get; set; }

        public bool Up { get; set; }

        public string Message { get; set; }

        public Nullable<DateTime> TimeChecked { get; set; }

        public GatewayHealth Clone() {
            return (GatewayHealth)this.MemberwiseClone();
        }
    }
}
