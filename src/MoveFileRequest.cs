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
    plant-file = Yes-Requests, No-Responses
    plant-files = Yes-Requests and Responses, No-Xml
    */
    [JsonApiResource("plant-file")]
    public class MoveFileRequest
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
        
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; } // query parameter

        /// <summary>
        /// This is tagged as resource type "plant-file" and is distinguished from a folder move
        /// only by carrying file-urn instead of folder-urn.
        /// </summary>
        [JsonProperty("file-urn", Required = Required.Always)]
        public string FileUrn { get; set; }

        /// <summary>
        /// The JSON key is "parent-urn" although the property is TargetFolderUrn; renaming the key
        /// breaks the wire contract with clients.
        /// </summary>
        [JsonProperty("parent-urn", Required = Required.Always)]
        public string TargetFolderUrn { get; set; }

    }
}
