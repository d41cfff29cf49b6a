/*
 * Reply to project creation: returns the new PLANT id with the host id, name, root and project
 * folder URNs, storage namespace and bucket, plus folder and file detail.
 */
using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-project")]
    public class CreateProjectResponse
    {
        [JsonApiId]
        public string PlantProjectId { get; set; }

        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        [JsonProperty("project-name", Required = Required.Always)]
        public string ProjectName { get; set; }

        [JsonProperty("project-root-folder-urn", Required = Required.Always)]
        public string ProjectRootFolderUrn { get; set; }

        /// <summary>
        /// Every string property here is Required.Always with no initial value, so serializing
        /// before all of them are set throws JsonSerializationException.
        /// </summary>
        [JsonProperty("project-folder-urn", Required = Required.Always)]
        public string ProjectFolderUrn { get; set; }

        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }

        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }

        /// <summary>
        /// Required.Default lets the key be absent, leaving the empty list; an explicit JSON null
        /// replaces it with null, so readers should check before iterating.
        /// </summary>
        [JsonProperty("folders", Required = Required.Default)]
        public List<ProjectTreeDetail> ProjectFolders { get; set; } = new List<ProjectTreeDetail>();

        [JsonProperty("files", Required = Required.Default)]
        public List<ProjectFileDetail> Files { get; set; } = new List<ProjectFileDetail>();
    }
}
