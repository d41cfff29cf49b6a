/*
 * Identifies one stored object to delete: ObjectKey is the JSON:API id, and namespace and bucket
 * must both be present and non-null.
 */
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("plant-file")]
    public class DeleteFileRequest
    {
        [JsonApiId]
        public string ObjectKey { get; set; }

        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }

        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }
    }
}
