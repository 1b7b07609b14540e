using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace LorreLia.ElementExtentions
{
    /// <summary>
    /// The open document and its user interface document, handed on together.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc) => UiDoc = uiDoc;

        public UIDocument UiDoc { get; }
        public Document Doc => UiDoc.Document;
    }
}
