using BraneLia.ElementExtentions.StorageClasses.CNC.DataClasses;
using BraneLia.ElementUtils.StorageClasses;
using Autodesk.Revit.DB;

namespace BraneLia.ElementExtentions.StorageClasses.CNC
{
    /// <summary>
    /// Public fields, so TrussMember(CNCElement) copies them by reflection.
    /// </summary>
    public class CNCElement
    {
        public Element ParentElement;
        public FamilyInstance InstanceElement;
        public CNCElementType MemberType;
        public Curve CurveOfInstance;
        public XYZ PointOfInstance;
        public CncCommand CncCommandForCode;
    }
}
