/*
 * Describes a folder by name, title, parent URN, hidden flag and its own URN; EditFolderResponse,
 * ProjectTreeDetail and ProjectTreeDetailV2 all embed it. Every key uses Required.Default, so
 * absent strings read as null and the flag reads as false.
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
    public class ProjectFolderDetail
    {
        [JsonProperty("folder-name", Required = Required.Default)]
        public string FolderName { get; set; }

        [JsonProperty("folder-title", Required = Required.Default)]
        public string FolderTitle { get; set; }

        [JsonProperty("parent-urn", Required = Required.Default)]
        public string ParentFolderUrn { get; set; }

        [JsonProperty("folder-hidden", Required = Required.Default)]
        public bool FolderHidden { get; set; }

        /// <summary>
        /// Unlike ProjectFolder, this class carries the folder's own URN.
        /// </summary>
        [JsonProperty("folder-urn", Required = Required.Default)]
        public string FolderUrn { get; set; }
    }
}
