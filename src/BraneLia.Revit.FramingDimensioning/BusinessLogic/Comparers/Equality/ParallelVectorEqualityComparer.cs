using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BraneLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
        }

        /// <summary>
        /// Constant, so any two vectors that Equals calls equal share a hash code.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            return 0;
        }
    }
}
