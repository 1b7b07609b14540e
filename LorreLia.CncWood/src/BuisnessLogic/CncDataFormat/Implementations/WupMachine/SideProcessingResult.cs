/*
 * Carries three settable result lists; none is initialized here, so each stays null until a caller
 * assigns it.
 */
using LorreLia.CncWood.Service.CncDataFormat;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace LorreLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        public List<ComponentOperation> TrimOperations { get; set; }

        /// <summary>
        /// Each inner list holds the curves of one loop.
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }

        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
