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
    [JsonApiResource("notification-response")]
    public class PlantNotificationResponse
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
        /// This is a bool, unlike the string Status on each job; false is also what an unset
        /// response carries.
        /// </summary>
        [JsonProperty("notification-status", Required = Required.Always)]
        public bool Status { get; set; } = false;

        /// <summary>
        /// A new Guid string is assigned as the id on construction, and this list starts empty, so
        /// a fresh response serializes valid without setup.
        /// </summary>
        [JsonProperty("notification-jobs", Required = Required.Always)]
        public List<PlantNotificationJob> Jobs { get; set; } = new List<PlantNotificationJob>();
    }
}
