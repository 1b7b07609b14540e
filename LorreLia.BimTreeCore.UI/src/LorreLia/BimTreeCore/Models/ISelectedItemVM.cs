namespace LorreLia.BimTreeCore.Models
{
    /// <summary>
    /// An item of the tree that the user can select.
    /// </summary>
    public interface ISelectedItemVM
    {
        bool IsSelected { get; set; }
    }
}
