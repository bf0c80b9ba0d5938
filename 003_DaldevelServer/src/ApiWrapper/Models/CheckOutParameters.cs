/*
 * Request model for checking out a connection by its ID, with an optional comment and an optional
 * expiration date.
 */
#nullable enable
using Daldevel.ModelGenerator.Attributes;
using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    [AngularModelGenerator(Excludes = new []{ ModelVersion.V1, ModelVersion.V2 })]
    public class CheckOutParameters
    {
        public Guid ConnectionID { get; set; }
        public string? Comment { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}
