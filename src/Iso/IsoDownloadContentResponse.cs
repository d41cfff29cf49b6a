using System;
using System.IO;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;
using Autodesk.Http.Fluent;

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
    public class IsoDownloadContentResponse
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
        public string Id { get; set; }

        /// <summary>
        /// Required.Always applies when reading; the initializer ensures a constructed response
        /// never has a null stream.
        /// </summary>
        [JsonProperty("iso-download-stream", Required = Required.Always)]
        public StreamResponse Stream { get; set; } = new StreamResponse();
    }
}
