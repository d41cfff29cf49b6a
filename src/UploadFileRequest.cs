/*
 * Groups a bucket key, an object key, a file name and a namespace. There are no JSON attributes,
 * so serializer settings name any keys.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.Plant.Common.Entities
{
    public class UploadFileRequest
    {
        public string BucketKey { get; set; }

        public string ObjectKey { get; set; }

        public string FileName { get; set; }

        public string AcmNamespace { get; set; }
    }
}
