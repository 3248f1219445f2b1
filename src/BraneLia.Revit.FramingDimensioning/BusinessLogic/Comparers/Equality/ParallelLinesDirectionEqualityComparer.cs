/*
 * Compares Revit lines only by their Direction vectors, passing both to a
 * ParallelVectorEqualityComparer that Initialize creates.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BraneLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer
        : IEqualityComparer<Line>
    {
        #region Private fields

        // Private fields

        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        #endregion

        public ParallelLinesDirectionEqualityComparer()
        {
            // Initialize must run here, because Equals and GetHashCode use the field it sets.
            Initialize();
        }

        #region Public Actions

        // Public Actions

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        #endregion


        #region Public methods

        // Public methods
        public bool Equals(Line line1, Line line2)
        {
            // Position, endpoints and length play no part, and a null line throws when Direction
            // is read.
            return _parallelVectorEqualityComparer
                .Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes the same Direction that Equals compares, so hashing agrees with Equals as far
            // as the vector comparer's own hash does.
            return _parallelVectorEqualityComparer
                .GetHashCode(line.Direction);
        }

        #endregion
    }
}
