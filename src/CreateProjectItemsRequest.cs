using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    /// <summary>
    /// Unlike the other file requests, "files" is optional here. An absent key keeps the empty
    /// list, while an explicit null sets Files to null.
    /// </summary>
    [JsonApiResource("plant-files")]
    public class CreateProjectItemsRequest
    {
        /// <summary>
        /// PLANT project Ids are prefixed with "doc:".
        /// </summary>
        [JsonApiId]
        public string PlantProjectId { get; set; }

        /// <summary>
        /// Host project Id. 
        /// </summary>
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        /// <summary>
        /// List of files in the PLANT project.
        /// </summary>
        [JsonProperty("files", Required = Required.Default)]
        public List<ProjectFileV2> Files { get; set; } = new List<ProjectFileV2>();
    }
}
