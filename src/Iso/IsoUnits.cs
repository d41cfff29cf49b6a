namespace Autodesk.Plant.Common.Entities.Iso
{
    /// <summary>
    /// The unit system of an iso drawing; IsoConfig writes it on the wire by member name.
    /// </summary>
    public enum IsoUnits
    {
        Imperial,
        Metric
    }
}
