using BraneLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace BraneLia.Utilities.Myio.BtlHsmMos
{
    public class BTLxXml
    {
        public class TextType
        {
            public bool RotatedAsOverllaping { get; set; }
            public BtlMarkingTextYesNo TextYesNo { get; set; }
            public BtlMarkingVerticalPosition VerticalPosition { get; set; }
            public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
        }
    }
}
