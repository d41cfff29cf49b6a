/*
 * Reply to deleting a project: echoes both project ids, gives the storage namespace and bucket,
 * and returns the storage keys of its objects.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-project")]
    public class DeleteProjectResponse
    {
        [JsonApiId]
        public string PlantProjectId { get; set; }

        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }

        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }

        /// <summary>
        /// A HashSet, so a storage key that appears twice in the JSON array is kept once.
        /// </summary>
        [JsonProperty("file-storage-objects", Required = Required.Always)]
        public HashSet<string> StorageKeys { get; set; } = new HashSet<string>();
    }
}
