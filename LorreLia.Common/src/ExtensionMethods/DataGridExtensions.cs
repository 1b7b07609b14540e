using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace LorreLia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row, after the selected one and wrapping round, whose first column's
        /// value starts with the letter or digit of the key.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var text = key.ToString();
            if (text.Length == 2 && text[0] == 'D')
                text = text.Substring(1);
            if (text.Length != 1 || !(dataGrid.Columns.FirstOrDefault() is DataGridBoundColumn column) || !(column.Binding is Binding binding))
                return;
            var items = dataGrid.Items.Cast<object>().ToList();
            for (var i = 1; i <= items.Count; i++)
            {
                var item = items[(dataGrid.SelectedIndex + i) % items.Count];
                var value = item.GetType().GetProperty(binding.Path.Path)?.GetValue(item)?.ToString();
                if (value != null && value.StartsWith(text, System.StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
