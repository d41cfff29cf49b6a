/*
 * Describes one file entry, as used in NotifyProjectContentsAvailableRequest.Files and in each
 * ProjectTree node. Every key is optional, so missing strings stay null, the size stays 0 and the
 * flags stay false.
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
    public class ProjectFile
    {
        [JsonProperty("file-name", Required = Required.Default)]
        public string FileName { get; set; }

        [JsonProperty("file-urn", Required = Required.Default)]
        public string FileUrn { get; set; }

        /// <summary>
        /// A long, so sizes beyond 2 GiB fit. The value 0 stands both for an empty file and for an
        /// absent key.
        /// </summary>
        [JsonProperty("file-size", Required = Required.Default)]
        public long FileSize { get; set; }

        [JsonProperty("file-hidden", Required = Required.Default)]
        public bool FileHidden { get; set; }

        /// <summary>
        /// Links the file to its folder by URN; ProjectFolder uses the same "parent-urn" key.
        /// </summary>
        [JsonProperty("parent-urn", Required = Required.Default)]
        public string ParentFolderUrn { get; set; }

        [JsonProperty("bump-version", Required = Required.Default)]
        public bool BumpVersion { get; set; }

        [JsonProperty("version-comment", Required = Required.Default)]
        public string VersionComment { get; set; }
    }
}
