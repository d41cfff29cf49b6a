/*
 * Describes one isometric job input: plant and host project ids, a source file URN and local path,
 * an output URN, two flags, the style configuration and a line number. Each new instance gets its
 * own random GUID id and a fresh IsoConfig with preset style file names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;

namespace Autodesk.Plant.Common.Entities.Iso
{
    public class IsoFileRef
    {
        /// <summary>
        /// Guid.NewGuid gives each instance a distinct id unless deserialization overwrites it.
        /// </summary>
        [JsonApiId]        
        public string Id { get; set; } = Guid.NewGuid().ToString();
        
        [JsonProperty("project-id", Required = Required.Always)]
        public string PlantProjectId { get; set; } = string.Empty;
        
        [JsonProperty("host-project-id", Required = Required.Always)]
        public string HostProjectId { get; set; } = string.Empty;

        [JsonProperty("iso-local-source-file", Required = Required.Default)]
        public string LocalSourceFile { get; set; } = string.Empty;

        [JsonProperty("iso-pcf-ref-source-file-urn", Required = Required.Always)]
        public string SourceFileUrn { get; set; } = string.Empty;

        /// <summary>
        /// The JSON key itself contains a dot and must be matched exactly.
        /// </summary>
        [JsonProperty("iso-advanced-file.json",Required = Required.Always)]
        public string LocalAdvancedFile { get; set; } = string.Empty;
        
        [JsonProperty("iso-pcf-output-urn", Required = Required.Always)]
        public string OutputUrn { get; set; } = string.Empty;

        /// <summary>
        /// Both flags use Required.Default, so they may be absent and then stay false.
        /// </summary>
        [JsonProperty("iso-add-files-to-project", Required = Required.Default)]
        public bool AddFilesToProject { get; set; } = false;
        
        [JsonProperty("iso-overwrite-existing-files", Required = Required.Default)]
        public bool OverwriteExistingFiles { get; set; } = false;

        [JsonProperty("iso-config", Required = Required.Always)]
        public IsoConfig Config { get; set; } = new IsoConfig();

        [JsonProperty("iso-line-number", Required = Required.Always)]
        public string LineNumber { get; set; } = string.Empty;
    }
}
