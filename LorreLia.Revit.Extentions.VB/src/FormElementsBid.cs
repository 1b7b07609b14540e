namespace LorreLia.Revit.Extentions.VB {
    internal class FormElementsBid {
        /// <summary>
        /// Private nested enum, so these modes can be used only inside this class; None = 0 is the
        /// value a variable of this type holds until it is assigned.
        /// </summary>
        private enum ModificationModes {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4,
        }
        /// <summary>
        /// Public nested enum, named from outside as FormElementsBid.WorkMode; an unassigned value
        /// reads as Normal, since Normal is 0.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2,
        }
        /// <summary>
        /// The constructor does no work, so a new instance starts with nothing set up.
        /// </summary>
        public FormElementsBid()
        {
        }
        /// <summary>
        /// Each code has its own explicit number, from 0 to 26 with no gaps, so a code casts to and
        /// from int without ambiguity; None = 0 is also the default value.
        /// </summary>
        internal enum ExitCodes {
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
    }
}
