namespace BraneLia.Revit.FramingExtensions4D.SF.Models.Entities
{
    public class LayeredHostM
    {
    }
}
