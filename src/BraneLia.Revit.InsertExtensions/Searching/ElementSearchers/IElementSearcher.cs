using BraneLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using BraneLia.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace BraneLia.Revit.InsertExtensions.Searching.ElementSearchers;

public interface IElementSearcher
{
    IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule);
}
