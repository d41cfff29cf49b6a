/*
 * Builds a recursive folder tree in which each node pairs a ProjectFolder with its files and child
 * nodes. All three keys are required, so a leaf must still be written as "files": [] and
 * "folders": []. The initializers produce exactly that for a new node.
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
    public class ProjectTree
    {
        [JsonProperty("folder", Required = Required.Always)]
        public ProjectFolder Folder { get; set; } = new ProjectFolder();

        [JsonProperty("files", Required = Required.Always)]
        public List<ProjectFile> Files { get; set; } = new List<ProjectFile>();

        [JsonProperty("folders", Required = Required.Always)]
        public List<ProjectTree> Folders { get; set; } = new List<ProjectTree>();
    }
}
