/*
 * Mirrors ProjectTree, but with ProjectFolderDetail and ProjectFileDetail entries;
 * GetProjectDetailsResponse holds a list of these as its "folders". Every level must carry all
 * three keys. A null folder or list throws when read or written, while empty lists pass.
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
    public class ProjectTreeDetail
    {
        [JsonProperty("folder", Required = Required.Always)]
        public ProjectFolderDetail Folder { get; set; } = new ProjectFolderDetail();

        [JsonProperty("files", Required = Required.Always)]
        public List<ProjectFileDetail> Files { get; set; } = new List<ProjectFileDetail>();

        [JsonProperty("folders", Required = Required.Always)]
        public List<ProjectTreeDetail> Folders { get; set; } = new List<ProjectTreeDetail>();
    }
}
