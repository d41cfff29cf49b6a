// Stand-in for the package of namespace Autodesk.JsonApi.Model, which no registry here serves:
// only the two attributes that the contracts in src/ put on their classes and id properties.
using System;

namespace Autodesk.JsonApi.Model
{
    [AttributeUsage(AttributeTargets.Class)]
    public class JsonApiResourceAttribute : Attribute
    {
        public JsonApiResourceAttribute(string resourceType)
        {
            this.ResourceType = resourceType;
        }

        public string ResourceType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class JsonApiIdAttribute : Attribute
    {
    }
}
