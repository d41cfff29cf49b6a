/*
 * Reply to a storage request: echoes both project ids, gives the storage namespace and bucket, and
 * lists V2 detail for each file.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-files")]
    public class CreateFileStorageResponse
    {
        [JsonApiId]
        public string PlantProjectId { get; set; }

        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        /// <summary>
        /// Namespace and bucket have no initial value and are Required.Always, so serializing
        /// before both are set throws JsonSerializationException.
        /// </summary>
        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }

        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }

        [JsonProperty("files", Required = Required.Always)]
        public List<ProjectFileDetailV2> Files { get; set; } = new List<ProjectFileDetailV2>();
    }
}
