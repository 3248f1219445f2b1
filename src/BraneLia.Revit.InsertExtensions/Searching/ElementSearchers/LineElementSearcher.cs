using BraneLia.ElementUtils;
using BraneLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using BraneLia.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraneLia.Revit.InsertExtensions.Searching.ElementSearchers;

/// <summary>
/// Every other element of the host's document whose location is a line, untransformed.
/// </summary>
public class LineElementSearcher : IElementSearcher
{
    public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule)
    {
        return CollectorUtils.GetElementsOfCategoryClass(elementHost.Element.Document, typeof(Element))
            .Where(element => element.Id != elementHost.Element.Id && (element.Location as LocationCurve)?.Curve is Line)
            .Select(element => Tuple.Create(element, Transform.Identity));
    }
}
