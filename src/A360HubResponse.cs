/*
 * Hub id, name and edition as a JSON:API resource; Newtonsoft rejects a payload whose name or
 * edition is missing or null.
 */
using Autodesk.JsonApi.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Autodesk.Plant.Common.Entities
{
    [JsonApiResource("a360-hub")]
    public class A360HubResponse
    {
        /// <summary>
        /// Marked only with JsonApiId, so no Required rule applies to the id.
        /// </summary>
        [JsonApiId]
        public string A360HubId { get; set; }

        [JsonProperty("a360-hub-name", Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty("a360-hub-edition", Required = Required.Always)]
        public string Edition { get; set; }
    }
}
