/*
 * Plain data holder grouping trim operations, blocked-area curve loops and blocked-area
 * operations; it has no logic.
 */
using BraneLia.CncWood.Service.CncDataFormat;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        public List<ComponentOperation> TrimOperations { get; set; }
        /// <summary>
        /// Each inner list holds the Revit curves of one loop.
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }
        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
