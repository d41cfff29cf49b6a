using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;

namespace Autodesk.Plant.Common.Entities
{
    /*
    https://github.com/json-api-dotnet/JsonApiDotNetCore/blob/master/README.md#documents

    JsonApiResource (json schema) values
    Autodesk.JsonApi.Model.JsonApiResourceAttribute
    where:
    plant-project = Yes-Requests and Responses
    plant-reveal-hub = No
    plant-file = Yes-Requests, No-Responses
    plant-files = Yes-Requests and Responses, No-Xml
    */
    [JsonApiResource("plant-folder")]
    public class EditFolderResponse
    {
        /*
        https://github.com/json-api-dotnet/JsonApiDotNetCore/blob/master/README.md#documents

        Json Attribute Required values
        Required.AllowNull = 1;
        Required.Default = 0;
        Required.Always = 2;
        Required.DisallowNull = 3;
        */
        [JsonApiId]
        public string PlantProjectId { get; set; }  // path parameter
        
        /// <summary>
        /// Required.Always makes deserialization throw a JsonSerializationException when this key
        /// is absent or null, so every client must send it even though it also travels as a query
        /// parameter.
        /// </summary>
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; } // query parameter
        
        /// <summary>
        /// Required.Always means both the namespace and the bucket below must be present and
        /// non-null in every payload of this type.
        /// </summary>
        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }
        
        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }

        /// <summary>
        /// The folder object is mandatory, but its own fields are all Required.Default, so an empty
        /// object passes validation.
        /// </summary>
        [JsonProperty("folder", Required = Required.Always)]
        public ProjectFolderDetail Folder { get; set; }

    }
}
