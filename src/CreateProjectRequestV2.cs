using System.Collections.Generic;
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.Plant.Common.Entities
{
    /// <summary>
    /// Identical to CreateProjectRequest except that files are ProjectFileV2. The id is the host
    /// project id. Folders and files keep their empty lists when the keys are absent, and become
    /// null only when sent as null.
    /// </summary>
    [JsonApiResource("plant-project")]
    public class CreateProjectRequestV2
    {

        /// <summary>
        ///  The host project Id. This id must be prefixed by the host name. 
        ///  i.e. ACC.projects.b.c5c34e24-1fdb-4ec3-8dae-21645226a555
        /// </summary>
        [JsonApiId]
        public string HostProjectId { get; set; }

        /// <summary>
        /// Client name of project.
        /// </summary>
        [JsonProperty("project-name", Required = Required.Always)]
        public string ProjectName { get; set; }


        /// <summary>
        /// The root folder urn for the project in the acc cloud. 
        /// </summary>
        [JsonProperty("project-root-folder-urn", Required = Required.Always)]
        public string ProjectRootFolderUrn { get; set; }


        /// <summary>
        /// List of folders in the PLANT project. If null, syncing will be skipped. 
        /// </summary>
        [JsonProperty("folders", Required = Required.Default)]
        public List<ProjectTree> Folders { get; set; } = new List<ProjectTree>();

        /// <summary>
        /// List of files in the PLANT project.
        /// </summary>
        [JsonProperty("files", Required = Required.Default)]
        public List<ProjectFileV2> Files { get; set; } = new List<ProjectFileV2>();
    }
}
