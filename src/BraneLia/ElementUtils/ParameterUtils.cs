using Autodesk.Revit.DB;

namespace BraneLia.ElementUtils
{
    public static class ParameterUtils
    {
        /// <summary>
        /// The named parameter of the element's type element; null when there is none.
        /// </summary>
        public static Parameter GetTypeParameter(this Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
        {
            return parameter.AsDouble();
        }
    }
}
