/*
 * Holds fixed names for rule configuration files, element parameters and rule parameter keys, plus
 * a few switches. Everything except the last three fields is a compile-time constant. Those three
 * are mutable static fields shared by all code in the process.
 */
namespace BraneLia.Revit.Extentions.VB
{
    //  <summary>
    //  GlobalConstantsIE holds constant strings and settings for rule configuration and element parameters
    //  </summary>

    public class GlobalConstantsIE
    {

        // CACHE VERSIONS
        internal const string RulesConfigurationChangesVersion = "1.1";  

        // FILE NAMES
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// This is the only public member. The other constants are internal to this assembly. Const
        /// values are copied into calling code at compile time, so changing this one needs a
        /// rebuild of its callers.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        /// <summary>
        /// Because these booleans are const, any branch on them is fixed when the code is built.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// This field is static and not readonly, so a change made anywhere affects every later
        /// reader.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The list repeats "ConnectionType" through "IntersectionFamilyType" as literal strings,
        /// so renaming those constants leaves these entries unchanged. The list is also mutable at
        /// runtime.
        /// </summary>
        internal static System.Collections.Generic.List<string> SmartHangersRulesOrder = new System.Collections.Generic.List<string>() { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection","Connect2Category","IntersectionCategory","IntersectionFamilyType" };
    }

}
