/*
 * Reply to a check-out request: echoes both project ids and lists detail for each file, with a
 * missing or null files key rejected.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-files")]
    public class CheckOutProjectItemsResponse
    {
        [JsonApiId]
        public string PlantProjectId { get; set; }

        // Host project Id. 
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        [JsonProperty("files", Required = Required.Always)]
        public List<ProjectFileDetail> Files { get; set; } = new List<ProjectFileDetail>();
    }
}
