/*
 * Describes one file as reported back with its status: names, storage object, URN, parent, size,
 * checkout state, comment and status text. It appears in GetProjectDetailsResponse.Files,
 * NotifyProjectContentsAvailableResponse.Files and each ProjectTreeDetail node. Every key uses
 * Required.Default, so absent strings read as null and absent numbers and flags read as zero and
 * false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.Plant.Common.Entities
{
     /*
    https://github.com/json-api-dotnet/JsonApiDotNetCore/blob/master/README.md#documents

    Json Attribute Required values
    Required.AllowNull = 1;
    Required.Default = 0;
    Required.Always = 2;
    Required.DisallowNull = 3;
    */
    public class ProjectFileDetail
    {
        [JsonProperty("file-name", Required = Required.Default)]
        public string FileName { get; set; }

        [JsonProperty("file-title", Required = Required.Default)]
        public string FileTitle { get; set; }

        [JsonProperty("file-storage-object", Required = Required.Default)]
        public string FileStorageObject { get; set; }

        [JsonProperty("file-urn", Required = Required.Default)]
        public string FileUrn { get; set; }

        [JsonProperty("parent-urn", Required = Required.Default)]
        public string ParentFolderUrn { get; set; }
        
        [JsonProperty("file-size", Required = Required.Default)]
        public long FileSize { get; set; }

        [JsonProperty("file-hidden", Required = Required.Default)]
        public bool FileHidden { get; set; }

        [JsonProperty("check-out-user", Required = Required.Default)]
        public string CheckOutUser { get; set; }

        /// <summary>
        /// Typed as a string, so no DateTime is exposed and callers must parse it themselves if
        /// they need one.
        /// </summary>
        [JsonProperty("check-out-time", Required = Required.Default)]
        public string CheckOutTime { get; set; }

        [JsonProperty("version-comment", Required = Required.Default)]
        public string VersionComment { get; set; }

        /// <summary>
        /// Status and StatusMessage are free text, and no values are checked here.
        /// </summary>
        [JsonProperty("status", Required = Required.Default)]
        public string Status { get; set; }

        [JsonProperty("status-message", Required = Required.Default)]
        public string StatusMessage { get; set; }
    }
}
