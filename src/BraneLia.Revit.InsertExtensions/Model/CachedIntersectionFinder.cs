/*
 * Wraps the base intersection finder so each of its two element searches runs at most once per
 * instance: the first call turns the base result into a list, and later calls return that list.
 */
using BraneLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using BraneLia.Revit.InsertExtensions.Model.Base;
using BraneLia.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraneLia.Revit.InsertExtensions.Model;

public class CachedIntersectionFinder : IntersectionsFinder
{
    /// <summary>
    /// Null until the first full search; an empty result is still cached and never triggers a new
    /// search.
    /// </summary>
    private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
    private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

    public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
    {

    }

    /// <summary>
    /// Later calls ignore their line, planes and directions and return the first call's result.
    /// </summary>
    protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        if (this._cachedAroundElements == null)
        {
            this._cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        return this._cachedAroundElements;
    }

    /// <summary>
    /// Cached separately from the full search, with the same null check.
    /// </summary>
    protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        if (this._cachedAroundElementsLight == null)
        {
            this._cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
        }

        return this._cachedAroundElementsLight;
    }
}
