/*
 * Bundles the settings for an isometric style: a unit enum, an optional style name and eight style
 * files. Each style file starts with a fixed file name and an empty URN. IsoFileRef embeds one of
 * these as its "iso-config" entry, so a freshly built reference already names every style file.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;

namespace Autodesk.Plant.Common.Entities.Iso
{
    public class IsoConfig
    {
        /// <summary>
        /// StringEnumConverter writes IsoUnits as its member name rather than as a number.
        /// Required.Always makes the key mandatory on read.
        /// </summary>
        [JsonProperty("iso-unit", Required = Required.Always)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public IsoUnits Unit { get; set; }

        /// <summary>
        /// Required.AllowNull means the key must be present, but null is accepted. A new instance
        /// writes an empty string.
        /// </summary>
        [JsonProperty("iso-style-name", Required = Required.AllowNull)]
        public string IsoStyleName { get; set; } = string.Empty;

        /// <summary>
        /// Required.Always forbids a null object here. With Json.NET's default object creation
        /// handling, this preset instance is filled in place on read, so JSON that leaves out the
        /// file name keeps "Iso.atr".
        /// </summary>
        [JsonProperty("iso-style-file-iso-atr", Required = Required.Always)]
        public IsoStyleFile IsoAttributesFile { get; set; } = new IsoStyleFile() { FileName = "Iso.atr" };

        [JsonProperty("iso-style-file-iso-dwt", Required = Required.Always)]
        public IsoStyleFile IsoDrawingTemplateFile { get; set; } = new IsoStyleFile() { FileName = "Iso.dwt" };
        
        [JsonProperty("iso-style-file-isoconfig-xml", Required = Required.Always)]
        public IsoStyleFile IsoConfigFile { get; set; } = new IsoStyleFile() { FileName = "IsoConfig.xml" };

        [JsonProperty("iso-style-file-boltsizemappings-xml", Required = Required.Always)]
        public IsoStyleFile IsoBoltSizeMappingsFile { get; set; } = new IsoStyleFile() { FileName = "BoltSizeMappings.xml" };

        [JsonProperty("iso-style-file-isoskeyacadblockmap-xml", Required = Required.Always)]
        public IsoStyleFile IsoSKeyFile { get; set; } = new IsoStyleFile() { FileName = "IsoSkeyAcadBlockMap.xml" };

        [JsonProperty("iso-style-file-isosymbolstyles-dwg", Required = Required.Always)]
        public IsoStyleFile IsoSymbolStylesFile { get; set; } = new IsoStyleFile() { FileName = "IsoSymbolStyles.dwg" };

        [JsonProperty("iso-style-file-plant3disosymbols-dwg", Required = Required.Always)]
        public IsoStyleFile IsoPlant3DSymbolsFile { get; set; } = new IsoStyleFile() { FileName = "Plant3dIsoSymbols.dwg" };

        [JsonProperty("iso-style-file-propertytranslationmapping-xml", Required = Required.Always)]
        public IsoStyleFile IsoPropertyTranslationMappingFile { get; set; } = new IsoStyleFile() { FileName = "PropertyTranslationMapping.xml" };
    }
}
