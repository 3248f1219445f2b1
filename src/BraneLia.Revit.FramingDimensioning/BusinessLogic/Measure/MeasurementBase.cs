/*
 * Holds the state of one framing dimension measurement: the line it sits on, the Revit references
 * it measures between, a string-keyed store of duplicate references, a direction, a flip flag, a
 * tag and a category. The constructor fills the collections and direction before any caller uses
 * them, and subclasses may override the line, references and direction.
 */
using BraneLia.Geometry.Extensions;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BraneLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace BraneLia.Revit.FramingDimensioning.BusinessLogic.Measure
{
     public class MeasurementBase
     {
          public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
          public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
          public bool FlipDimension { get; set; }
          public virtual Line MeasureLine { get; set; }
          public virtual ReferenceArray References { get; set; }
          public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
          public virtual XYZ Direction { get; set; }
          public MeasurementCategory MeasurementCategoryType { get; set; }

          public string Tag { get; set; }
          
          public MeasurementBase()
          {
               Initialize();
          }
          /// <summary>
          /// Gives every new measurement an empty reference array, an empty duplicate map and a
          /// zero direction, so callers can add references without null checks; MeasureLine stays
          /// unset.
          /// </summary>
          private void Initialize()
          {
               References = new ReferenceArray();
               DuplicateReferences = new Dictionary<string, Reference>();
               Direction = XYZ.Zero;
          }

          /// <summary>
          /// Replaces MeasureLine with the line returned by the MoveTo extension for the given
          /// point.
          /// </summary>
          public virtual void MoveTo(XYZ point)
          {
               MeasureLine = MeasureLine.MoveTo(point);
          }
          /// <summary>
          /// True only when the category is Sloped.
          /// </summary>
          public bool IsSlopedStrFraming()
          {
               return MeasurementCategoryType == MeasurementCategory.Sloped;
          }

     }
}
