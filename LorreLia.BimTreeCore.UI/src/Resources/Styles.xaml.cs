using System.Windows;

namespace LorreLia.BimTreeCore.UI.Resources;

public partial class Styles : ResourceDictionary
{

}
