using LorreLia.Wpf.Extensions.Base;

namespace LorreLia.BimTreeCore.Models
{
    /// <summary>
    /// The view model of the model browser window.
    /// </summary>
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
    }
}
