/*
 * Holds the saved lists of selectable sort-and-numbering steps and sort-mark configuration
 * choices, along with the item models that give each choice its display text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Common.Model;
using System.ComponentModel;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Mark.Numbering
{
	public class SortAndNumberingConfiguration
	{
		public List<MultiSelectSortNumberItemModel> Items { get; set; } = new List<MultiSelectSortNumberItemModel>();

		public SortAndNumberingConfiguration()
		{

		}

		/// <summary>
		/// Moves the first SortStrConnectionsByMark entry to the end of Items and keeps the other
		/// entries in their order. For example, [A, S, B] becomes [A, B, S]. Nothing changes if the
		/// entry is missing or already last, and null entries are skipped by the null-conditional
		/// check.
		/// </summary>
		public void FixItemsSort()
		{
			if (Items != null)
			{
				var index = Items.FindIndex(x => x?.Item == SortAndNumberingType.SortStrConnectionsByMark);
				if (index != -1 && index != Items.Count - 1)
				{
					var item = Items[index];
					Items.RemoveAt(index);
					Items.Add(item);
				}
			}
		}
	}

	public class SortElementsBySortMarkConfiguration
	{
		public List<PersistableConfigurationSelectItemModel> Items { get; set; } = new List<PersistableConfigurationSelectItemModel>();
	}

	public class MultiSelectSortNumberItemModel : MultiSelectItemModel<SortAndNumberingType>
	{
		public MultiSelectSortNumberItemModel() { }

		public override string DisplayName 
		{
			// Joins the enum's description with the suffix from GetPostfix.
			get => $"{EnumHellper.GetDescription(Item)}{GetPostfix(Item)}";
		}

		private string GetPostfix(SortAndNumberingType item)
		{
			return string.Empty;
		}

		public MultiSelectSortNumberItemModel(SortAndNumberingType item, bool isSelected) : base(isSelected, string.Empty, item) { }
	}

	public class PersistableConfigurationSelectItemModel : MultiSelectItemModel<DisplayModel>
	{
		public PersistableConfigurationSelectItemModel()
		{

		}

		/// <summary>
		/// Shows the wrapped DisplayModel's Name.
		/// </summary>
		public override string DisplayName => Item.Name;
		public PersistableConfigurationSelectItemModel(DisplayModel item, bool isSelected) : base(isSelected, string.Empty, item)
		{
		}
	}
}
