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
    public class IsoDrawingResponse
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
        public int Id { get; set; } 

        /// <summary>
        /// Json.NET uses the JSON key, so the property spelling does not affect the wire name.
        /// </summary>
        [JsonProperty("iso-drawing-number")]
        public string Nubmer { get; set; } = string.Empty;
    }
}
