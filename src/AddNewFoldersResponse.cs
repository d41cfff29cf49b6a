/*
 * Reply to adding folders: echoes both project ids and lists detail for each folder.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-folders")]
    public class AddNewFoldersResponse
    {
        [JsonApiId]
        public string PlantProjectId { get; set; }

        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        /// <summary>
        /// Required.Always, so JSON with a missing or null folders key fails to deserialize.
        /// </summary>
        [JsonProperty("folders", Required = Required.Always)]
        public List<ProjectFolderDetail> Folders { get; set; } = new List<ProjectFolderDetail>();
    }
}
