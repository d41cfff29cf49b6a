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
    [JsonApiResource("iso-download-content")]
    public class IsoDownloadContentRequest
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

        public string Id { get; set; } = string.Empty;

        /// <summary>
        /// The id defaults to an empty string, not a Guid as in the notification contracts.
        /// </summary>
        [JsonProperty("iso-download-urn", Required = Required.Always)]
        public string Urn { get; set; } = string.Empty;

        /// <summary>
        /// Required.Always for a bool means the key must be sent; there is no implicit false.
        /// </summary>
        [JsonProperty("iso-is-project-hosted", Required = Required.Always)]
        public bool IsoIsoProjectHosted { get; set; }
    
    }
}
