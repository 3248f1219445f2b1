using Autodesk.Revit.DB;

namespace BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part with the element it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper
    {
        public EasyFrameEzf.EasyFrameEzf.Part P { get; set; }
        public Element E { get; set; }
    }
}
