/*
 * Request body naming the projects and the V2 file entries for which new versions are created.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-files")]
    public class CreateItemVersionRequest
    {
        // PLANT project Ids are prefixed with "doc:". 
        [JsonApiId]
        public string PlantProjectId { get; set; }

        // Host project Id. 
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        /// <summary>
        /// Empty by default; Required.Always rejects a missing or null files key, but an empty
        /// array passes.
        /// </summary>
        [JsonProperty("files", Required = Required.Always)]
        public List<ProjectFileV2> Files { get; set; } = new List<ProjectFileV2>();
    }
}
