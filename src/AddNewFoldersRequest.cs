/*
 * Request body naming the PLANT and host projects and the folders to add to them.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-folders")]
    public class AddNewFoldersRequest
    {
        // PLANT project Ids are prefixed with "doc:". 
        [JsonApiId]
        public string PlantProjectId { get; set; }

        // Host project Id. 
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        /// <summary>
        /// Empty by default so callers can add folders; Required.Always still rejects a missing or
        /// null folders key, but an empty array passes.
        /// </summary>
        [JsonProperty("folders", Required = Required.Always)]
        public List<ProjectFolder> Folders { get; set; } = new List<ProjectFolder>();
    }
}
