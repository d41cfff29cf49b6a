using System;
using System.Collections.Generic;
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
    [JsonApiResource("plant-files")]
    public class NotifyProjectContentsAvailableRequest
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
        /// HashSet drops duplicate urns, so a payload listing the same urn twice yields one entry;
        /// string comparison here is ordinal and case-sensitive.
        /// </summary>
        [JsonProperty("file-urns", Required = Required.Always)]
        public HashSet<string> FileUrns { get; set; } = new HashSet<string>();

        
        /// <summary>
        /// The initializer gives an empty list when the key is omitted, but an explicit JSON null
        /// still sets this to null because Required.Default permits it.
        /// </summary>
        [JsonProperty("files", Required = Required.Default)]
        public List<ProjectFile> Files { get; set; } = new List<ProjectFile>();
        
    }
}
