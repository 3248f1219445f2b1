/*
 * Maps three group names to localized labels and returns every other name unchanged.
 */
namespace BraneLia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // When the language is "en", the input is returned as is and no lookup is made; for
            // example, "Other" stays "Other".
            if (Ac.Mui.Localization.Language == "en") return value;
            if(value == "Identity Data") return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            else if (value == "Other") return Ac.Mui.Localization.GetString("labelOther", "Other.");
            else if (value == "Graphics") return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            else return value;
        }
    }
}
