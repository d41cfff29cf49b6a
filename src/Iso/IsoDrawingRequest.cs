using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;

namespace Autodesk.Plant.Common.Entities.Iso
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
    iso-download-content = No
    iso-drawing = No
    */
    [JsonApiResource("iso-drawing")]
    public class IsoDrawingRequest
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
        /// No Required setting, so Json.NET treats it as Default: the key may be omitted and the
        /// empty-string default stays.
        /// </summary>
        [JsonProperty("iso-drawing-folder")]
        public string DrawingFolderUrn { get; set; } = string.Empty;

        [JsonProperty("iso-file-name")]
        public string FileName { get; set; } = string.Empty;


    }
}
