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
    [JsonApiResource("notification-request")]
    public class PlantNotificationRequest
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
        public string Id { get; set; } = Guid.NewGuid().ToString();
        
        /// <summary>
        /// No initializer, so a request built in code has a null Jobs list until it is assigned;
        /// serializing it null breaks Required.Always.
        /// </summary>
        [JsonProperty("notification-jobs", Required = Required.Always)]
        public List<PlantNotificationJob> Jobs { get; set; }
    }
}
