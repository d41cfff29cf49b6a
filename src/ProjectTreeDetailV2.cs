/*
 * Has the same recursive shape as ProjectTreeDetail, but its files are ProjectFileDetailV2
 * entries, which require a name and a parent URN. Each node needs all three keys, and none may be
 * null. A new node starts with an empty folder detail and empty lists, so it serializes as a leaf.
 */
using System;
using System.Collections.Generic;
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
    public class ProjectTreeDetailV2
    {
        [JsonProperty("folder", Required = Required.Always)]
        public ProjectFolderDetail Folder { get; set; } = new ProjectFolderDetail();

        [JsonProperty("files", Required = Required.Always)]
        public List<ProjectFileDetailV2> Files { get; set; } = new List<ProjectFileDetailV2>();

        [JsonProperty("folders", Required = Required.Always)]
        public List<ProjectTreeDetailV2> Folders { get; set; } = new List<ProjectTreeDetailV2>();
    }
}
