/*
 * Carries a project's id, name, root folder URN and owner id as a JSON:API resource. All three
 * JsonProperty values are Required.Always, so deserialization fails when any of them is missing or
 * null.
 */
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("a360-project")]
    public class A360ProjectResponse
    {
     
        [JsonApiId]
        public string A360ProjectId { get; set; }
        
        [JsonProperty("host-project-name", Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty("a360-project-root-urn", Required = Required.Always)]
        public string ProjectRootFolderUrn { get; set; }

        [JsonProperty("a360-project-owner-id", Required = Required.Always)]
        public string ProjectOwnerId { get; set; }
    }
}
