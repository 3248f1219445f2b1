namespace BraneLia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CNCElementType
    {
    }
}
