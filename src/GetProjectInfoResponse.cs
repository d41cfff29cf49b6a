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
    [JsonApiResource("plant-project")]
    public class GetProjectInfoResponse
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
        /// The key names a root-folder urn while GetProjectDetailsResponse uses
        /// "project-folder-urn"; the two contracts are not interchangeable by key.
        /// </summary>
        [JsonProperty("project-root-folder-urn", Required = Required.Always)]
        public string ProjectRootFolderUrn { get; set; }

        /// <summary>
        /// Required.Always, so a project without a name cannot be represented by this response.
        /// </summary>
        [JsonProperty("project-name", Required = Required.Always)]
        public string ProjectName { get; set; }
    }
}
