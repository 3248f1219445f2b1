/*
 * Holds a Revit family type together with a power value and a length value, and renders all three
 * as one semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace BraneLia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // The doubles format with the current culture, so the decimal separator can vary; a
            // null symbol throws here.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }

    }
}
