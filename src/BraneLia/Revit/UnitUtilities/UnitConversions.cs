using Autodesk.Revit.DB;

namespace BraneLia.Revit.UnitUtilities
{
    public static class UnitConversions
    {
        /// <summary>
        /// Internal units are feet: the value in inches, rounded to the given decimals.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(this double value, Document doc, int decimals)
        {
            return Math.Round(value * 12, decimals);
        }
    }
}
