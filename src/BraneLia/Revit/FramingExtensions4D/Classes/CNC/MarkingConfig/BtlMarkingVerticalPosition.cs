namespace BraneLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingVerticalPosition
    {
        Above,
        OnTheLine,
        BelowTheLine
    }
}
