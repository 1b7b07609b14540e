namespace LorreLia.Common.Model
{
    /// <summary>
    /// An item of a list where several can be selected, with the name it shows.
    /// </summary>
    public class MultiSelectItemModel<T>
    {
        public MultiSelectItemModel() { }

        public MultiSelectItemModel(bool isSelected, string displayName, T item)
        {
            IsSelected = isSelected;
            _displayName = displayName;
            Item = item;
        }

        private readonly string _displayName;

        public bool IsSelected { get; set; }
        public T Item { get; set; }
        public virtual string DisplayName => _displayName;
    }

    /// <summary>
    /// Something shown by its name.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}
