/*
 * Represents one Revit family instance in a truss as a CNC element, with its curve, point, type
 * and command stored on the inherited state. Parent keeps a typed Truss view of the base
 * ParentElement, and a reflection constructor copies any existing CNCElement.
 */
using System.Reflection;
using BraneLia.ElementExtentions.StorageClasses.CNC.DataClasses;
using BraneLia.ElementUtils.StorageClasses;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace BraneLia.ElementExtentions.StorageClasses.CNC
{
    public class TrussMember : CNCElement
    {
        public Truss parent;

        public Truss Parent
        {
            get
            {
                // Casts once and caches; if ParentElement is not a Truss, the result stays null
                // and the cast is retried on the next read.
                this.parent ??= this.ParentElement as Truss;
                return this.parent;
            }

            set
            {
                this.parent = value;
                // Writes both so the cached field and the base reference never disagree.
                this.ParentElement = value;
            }
        }

        public TrussMember()
        {
        }

        public TrussMember(
            Truss parent,
            FamilyInstance instance,
            CNCElementType memberType,
            Curve curve,
            XYZ point,
            CncCommand cncCommand) : this()
        {
            // Only the base ParentElement is set, so Parent fills its cache on first read.
            this.ParentElement = parent;
            this.InstanceElement = instance;
            this.MemberType = memberType;
            this.CurveOfInstance = curve;
            this.PointOfInstance = point;
            this.CncCommandForCode = cncCommand;
        }

        public TrussMember(CNCElement member)
        {
            foreach (
                var field
                in
                member
                    .GetType()
                    .GetFields(
                        BindingFlags.NonPublic |
                        BindingFlags.Public |
                        BindingFlags.Instance))
            {
                // Assigns each field value directly, so reference-typed fields end up shared with
                // the source, not cloned.
                field.SetValue(
                    this,
                    field.GetValue(member));
            }
        }
    }
}
