/*
 * Declares an internal class with no state or logic beyond an empty constructor, plus three nested
 * int-backed enumerations whose members carry explicit values starting at zero.
 */
using BraneLia.Revit.Extentions;
using System.Data.Common;
using Autodesk.Revit.DB;

namespace BraneLia.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        /// <summary>
        /// Values run contiguously from 0 to 26, so a default or uninitialised ExitCodes reads as
        /// None.
        /// </summary>
        internal enum ExitCodes : int
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26,
        }

        /// <summary>
        /// Private, so only code inside this class can name these modes; None at 0 is the default.
        /// </summary>
        private enum ModificationModes : int
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4,
        }

        /// <summary>
        /// Declared public, yet only reachable within this assembly because the enclosing class is
        /// internal; its default value is Normal.
        /// </summary>
        public enum WorkMode : int
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2,
        }
    }
}
