/*
 * Holds a credential's password reset schedule: whether it is active, how often it runs, and when
 * it last reset and will next reset. Every field is nullable so that a partial schedule can be
 * passed. Clone copies all of the fields through the copy constructor.
 */
using Daldevel.Server.Managers.Pam.Enums;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamResetPasswordSchedule
    {
        public PamResetPasswordSchedule() { }
        public PamResetPasswordSchedule(PamResetPasswordSchedule source)
        {
            ID = source.ID;
            CredentialID = source.CredentialID;
            Active = source.Active;
            Frequency = source.Frequency;
            FrequencyUnit = source.FrequencyUnit;
            AtDateTime = source.AtDateTime;
            LastResetDateTime = source.LastResetDateTime;
            NextResetDateTime = source.NextResetDateTime;
        }

        public Guid? ID { get; set; }
        public Guid? CredentialID { get; set; }
        public bool? Active { get; set; }
        public int? Frequency { get; set; }
        public ResetPasswordFrequencyUnit? FrequencyUnit { get; set; }
        public DateTime? AtDateTime { get; set; }
        public DateTime? LastResetDateTime { get; set; }
        public DateTime? NextResetDateTime { get; set; }

        /// <summary>
        /// Every field is a nullable Guid, bool, int, enum or DateTime, which are value types, so
        /// the copy shares nothing with the original.
        /// </summary>
        public PamResetPasswordSchedule Clone() => new PamResetPasswordSchedule(this);

    }
}
