/*
 * Carries a plant project's details as a "plant-project" resource: its identifiers, name, folder
 * URN, storage namespace and bucket, plus optional folder trees and file entries. The id sits on
 * the JsonApiId member, and every other value sits on a JSON key whose Required setting decides
 * what Json.NET rejects.
 */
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
    plant-reveal-hub = No
    plant-file = Yes-Requests, No-Responses
    plant-files = Yes-Requests and Responses, No-Xml
    */
    [JsonApiResource("plant-project")]
    public class GetProjectDetailsResponse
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
        
        /// <summary>
        /// Required.Always means reading fails if the key is missing or null. Writing fails while
        /// this is still null, because it has no initializer.
        /// </summary>
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; } // query parameter
        
        [JsonProperty("project-name", Required = Required.Always)]
        public string ProjectName { get; set; }
        
        [JsonProperty("project-folder-urn", Required = Required.Always)]
        public string ProjectFolderUrn { get; set; }

        [JsonProperty("acm-namespace", Required = Required.Always)]
        public string AcmNamespace { get; set; }
        
        [JsonProperty("bucket", Required = Required.Always)]
        public string BucketKey { get; set; }

        /// <summary>
        /// Required.Default with no initializer, so an absent key leaves this null rather than
        /// empty. Each entry is a recursive ProjectTreeDetail subtree.
        /// </summary>
        [JsonProperty("folders", Required = Required.Default)]
        public List<ProjectTreeDetail> ProjectFolders { get; set; }

        /// <summary>
        /// This is also null when the key is absent, so readers must check it before iterating.
        /// </summary>
        [JsonProperty("files", Required = Required.Default)]
        public List<ProjectFileDetail> Files { get; set; }
        
    }
}
