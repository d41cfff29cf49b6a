/*
 * Plain holder naming a stored object, its bucket, namespace and file name, without JSON
 * attributes.
 */
namespace Autodesk.Plant.Common.Entities
{
    public class DownloadFileRequest
    {
        public string BucketKey { get; set; }

        public string ObjectKey { get; set; }

        public string FileName { get; set; }

        public string AcmNamespace { get; set; }
    }
}
