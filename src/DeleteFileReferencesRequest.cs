using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-files")]
    public class DeleteFileReferencesRequest
    {
        /// <summary>
        /// PLANT project Ids are prefixed with "doc:". 
        /// </summary>
        [JsonApiId]
        public string PlantProjectId { get; set; }

        /// <summary>
        /// Host project id.
        /// </summary>
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        /// <summary>
        /// A set, so duplicate URNs collapse on deserialization and the order in which they are
        /// sent is not preserved.
        /// </summary>
        [JsonProperty("file-urns", Required = Required.Always)]
        public HashSet<string> FileUrns { get; set; } = new HashSet<string>();
    }
}
