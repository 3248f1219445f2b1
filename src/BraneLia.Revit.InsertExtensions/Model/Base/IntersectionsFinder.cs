using BraneLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using BraneLia.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraneLia.Revit.InsertExtensions.Model.Base;

/// <summary>
/// Finds the elements around a host that an intersection line crosses.
/// </summary>
public class IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
{
    private const double Tolerance = 1e-6;

    public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
    }

    public List<Tuple<Element, Transform>> FindElementsAround()
    {
        return GetIntersectingElementsLight().ToList();
    }

    /// <summary>
    /// Each element whose line, moved by its transform, the unbounded intersection line crosses at
    /// a point on one of the planes, lying from the intersection line's start along one of the
    /// directions (no directions: any).
    /// </summary>
    protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        foreach (var (element, transform) in GetIntersectingElementsLight())
        {
            if ((element.Location as LocationCurve)?.Curve is not Line line)
            {
                continue;
            }
            var movedLine = (Line)line.CreateTransformed(transform);
            var point = CrossingPoint(intersectionLine, movedLine);
            if (point == null || !elementPlanes.Any(plane => Math.Abs((point - plane.Origin).DotProduct(plane.Normal)) < Tolerance))
            {
                continue;
            }
            var fromStart = (point - intersectionLine.GetEndPoint(0)).Normalize();
            if (intersectionSearchDirections.Count == 0 || intersectionSearchDirections.Any(direction => fromStart.IsAlmostEqualTo(direction.Normalize())))
            {
                yield return Tuple.Create(element, transform, movedLine, point, intersectionLine);
            }
        }
    }

    protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        return elementSearcher.Search(elementHost, rule);
    }

    /// <summary>
    /// Where the unbounded line crosses the bounded one; null when they do not meet.
    /// </summary>
    private static XYZ CrossingPoint(Line unbounded, Line bounded)
    {
        XYZ u = unbounded.Direction, start = bounded.GetEndPoint(0), v = bounded.GetEndPoint(1) - start;
        XYZ w = unbounded.GetEndPoint(0) - start;
        double b = u.DotProduct(v), c = v.DotProduct(v), d = u.DotProduct(w), e = v.DotProduct(w);
        double denominator = c - b * b;
        if (Math.Abs(denominator) < Tolerance * c)
        {
            return null;
        }
        double t = (b * e - c * d) / denominator, s = (e - b * d) / denominator;
        var point = start + v * s;
        bool meets = s > -Tolerance && s < 1 + Tolerance && (unbounded.GetEndPoint(0) + u * t - point).GetLength() < Tolerance;
        return meets ? point : null;
    }
}
