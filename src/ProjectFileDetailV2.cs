/*
 * Describes one file within a ProjectTreeDetailV2 node. Unlike ProjectFileDetail, it has no
 * "file-urn" or "file-storage-object" key and carries "storage-urn", "item-urn" and "version-urn"
 * instead. It also requires "file-name" and "parent-urn". The other keys are optional and read as
 * null, zero or false when absent.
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
    public class ProjectFileDetailV2
    {
        /// <summary>
        /// Required.Always means reading fails on a missing or null name. Writing fails while this
        /// is still null, because it has no initializer.
        /// </summary>
        [JsonProperty("file-name", Required = Required.Always)]
        public string FileName { get; set; }

        [JsonProperty("file-title", Required = Required.Default)]
        public string FileTitle { get; set; }

        [JsonProperty("storage-urn", Required = Required.Default)]
        public string StorageUrn { get; set; }

        /// <summary>
        /// Follows the same rule as the name, so a file entry without a parent folder URN is
        /// rejected in either direction.
        /// </summary>
        [JsonProperty("parent-urn", Required = Required.Always)]
        public string ParentFolderUrn { get; set; }
        
        [JsonProperty("file-size", Required = Required.Default)]
        public long FileSize { get; set; }

        [JsonProperty("file-hidden", Required = Required.Default)]
        public bool FileHidden { get; set; }

        [JsonProperty("check-out-user", Required = Required.Default)]
        public string CheckOutUser { get; set; }

        [JsonProperty("check-out-time", Required = Required.Default)]
        public string CheckOutTime { get; set; }

        [JsonProperty("version-comment", Required = Required.Default)]
        public string VersionComment { get; set; }

        [JsonProperty("status", Required = Required.Default)]
        public string Status { get; set; }

        [JsonProperty("status-message", Required = Required.Default)]
        public string StatusMessage { get; set; }

        [JsonProperty("item-urn", Required = Required.Default)]
        public string ItemUrn { get; set; }

        [JsonProperty("version-urn", Required = Required.Default)]
        public string VersionUrn { get; set; }

    }
}
