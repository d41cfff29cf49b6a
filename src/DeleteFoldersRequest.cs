using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-folders")]
    public class DeleteFoldersRequest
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
        /// A set, so duplicate folder URNs collapse into one and the serialized order is not
        /// guaranteed.
        /// </summary>
        [JsonProperty("folder-urns", Required = Required.Always)]
        public HashSet<string> FolderUrns { get; set; } = new HashSet<string>();
    }
}
