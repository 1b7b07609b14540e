using LorreLia.Revit.FramingExtensions4D.Forms.RP;

namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The tab of one nogging row; rows after the first are numbered.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// "" for the first index (0), else a space and the Roman number of index + 1: 1 gives "
        /// II".
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            var number = index + 1;
            var roman = "";
            foreach (var (value, digits) in new[] { (1000, "M"), (900, "CM"), (500, "D"), (400, "CD"), (100, "C"), (90, "XC"), (50, "L"), (40, "XL"), (10, "X"), (9, "IX"), (5, "V"), (4, "IV"), (1, "I") })
                for (; number >= value; number -= value)
                    roman += digits;
            return " " + roman;
        }
    }

    /// <summary>
    /// The tab of one nogging block; blocks after the first are numbered.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// "" for the first block (0), else a space and its number from 1: 1 gives " 2".
        /// </summary>
        public string GetIndexString() => Index <= 0 ? "" : " " + (Index + 1);
    }
}
