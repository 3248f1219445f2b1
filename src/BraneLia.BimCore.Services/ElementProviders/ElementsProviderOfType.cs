/*
 * Holds one System.Type and, on each request, hands it with a Revit document to CollectorUtils to
 * get a list of elements.
 */
using Autodesk.Revit.DB;
using BraneLia.Common.ValueProviders.Interfaces;
using BraneLia.ElementUtils;
using System.Collections.Generic;

namespace BraneLia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private System.Type _type;
        public ElementsProviderOfType(System.Type type)
        {
            _type = type;
        }

        /// <summary>
        /// Nothing is cached, so every call queries the given document again.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
