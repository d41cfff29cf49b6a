/*
 * Holds one notification job, as carried in the Jobs lists of PlantNotificationRequest and
 * PlantNotificationResponse. ParentId and Expiry may be absent; the other keys must be present and
 * non-null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;

namespace Autodesk.Plant.Common.Entities
{
    public class PlantNotificationJob
    {
        [JsonProperty("notification-job-id", Required = Required.Always)]
        public string Id { get; set; } = string.Empty;
        
        [JsonProperty("notification-job-parent-id", Required = Required.Default)]
        public string ParentId { get; set; } = string.Empty;

        /// <summary>
        /// Status and Type are free strings, and no set of allowed values is enforced here.
        /// </summary>
        [JsonProperty("notification-status", Required = Required.Always)]
        public string Status { get; set; } = string.Empty;

        [JsonProperty("notification-type", Required = Required.Always)]
        public string Type { get; set; } = string.Empty;

        [JsonProperty("notification-data", Required = Required.Always)]
        public string Data { get; set; } = string.Empty;
        
        /// <summary>
        /// Stays TimeSpan.Zero when the key is absent. Json.NET writes a TimeSpan as text, for
        /// example "00:00:00".
        /// </summary>
        [JsonProperty("notification-expiry", Required = Required.Default)]
        public TimeSpan Expiry { get; set; } = TimeSpan.Zero;
    }
}
