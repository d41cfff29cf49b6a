using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-file")]
    public class EditFileResponse
    {
        [JsonApiId]
        public string PlantProjectId { get; set; }

        // Host project Id. 
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; }

        // acm-namespace, bucket, and storage key will be required to access 
        // the storage to download the model. 
        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }

        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }

        /// <summary>
        /// A single file under "file", not a list. It has no default, so serializing before setting
        /// File throws under Required.Always.
        /// </summary>
        [JsonProperty("file", Required = Required.Always)]
        public ProjectFileDetail File { get; set; }
    }
}
