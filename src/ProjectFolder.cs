/*
 * Describes a folder by name, hidden flag and parent URN, with no URN of its own; ProjectTree uses
 * it as each node's folder. All keys are optional.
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
    public class ProjectFolder
    {
        [JsonProperty("folder-name", Required = Required.Default)]
        public string FolderName { get; set; }

        /// <summary>
        /// Stays false when the key is absent.
        /// </summary>
        [JsonProperty("folder-hidden", Required = Required.Default)]
        public bool FolderHidden { get; set; }

        /// <summary>
        /// Stays null when the key is absent.
        /// </summary>
        [JsonProperty("parent-urn", Required = Required.Default)]
        public string ParentFolderUrn { get; set; }
    }
}
