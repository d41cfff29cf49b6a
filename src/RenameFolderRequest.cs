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
    public class RenameFolderRequest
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
        /// Shares the "plant-file" resource type with the file requests.
        /// </summary>
        [JsonProperty("folder-urn", Required = Required.Always)]
        public string FolderUrn { get; set; }

        /// <summary>
        /// Both folder-name and folder-title must be sent on every rename.
        /// </summary>
        [JsonProperty("folder-name", Required = Required.Always)]
        public string NewName { get; set; }

        [JsonProperty("folder-title", Required = Required.Always)]
        public string NewTitle { get; set; }

    }
}
