/*
 * Pairs a style file name with its URN. There are no JsonProperty attributes, so serializer
 * settings name the keys.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Autodesk.JsonApi.Model;

namespace Autodesk.Plant.Common.Entities.Iso
{
    public class IsoStyleFile
    {
        public string Urn { get; set; } = string.Empty;

        public string FileName { get; set; }
    }
}
