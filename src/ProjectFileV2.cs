/*
 * Lists one file by name, display name, storage URN, item URN and parent URN. Only "file-name" and
 * "parent-urn" are required. Both start null, so each must be set before serializing or Json.NET
 * throws.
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
    public class ProjectFileV2
    {
        [JsonProperty("file-name", Required = Required.Always)]
        public string FileName { get; set; }

        /// <summary>
        /// Optional, and stays null when absent; it is separate from the required FileName.
        /// </summary>
        [JsonProperty("display-name", Required = Required.Default)]
        public string DisplayName { get; set; }

        [JsonProperty("storage-urn", Required = Required.Default)]
        public string StorageUrn { get; set; }

        [JsonProperty("item-urn", Required = Required.Default)]
        public string ItemUrn { get; set; }

        [JsonProperty("parent-urn", Required = Required.Always)]
        public string ParentFolderUrn { get; set; }

    }
}
