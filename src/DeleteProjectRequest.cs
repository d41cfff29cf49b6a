using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    /// <summary>
    /// Both ids are needed. The host project id must be present and non-null.
    /// </summary>
    [JsonApiResource("plant-project")]
    public class DeleteProjectRequest
    {
        /// <summary>
        /// Unique id of project within plant. 
        /// </summary>
        [JsonApiId]
        public string PlantProjectId { get; set; }

        /// <summary>
        /// Host project id.
        /// </summary>
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }
    }
}
