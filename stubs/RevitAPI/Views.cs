// Stand-in for Autodesk Revit's API (RevitAPI.dll, RevitAPIUI.dll): views, dimensions, references,
// assemblies and selection. The host CAD system is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    public class Reference
    {
        internal Reference(ElementId elementId, XYZ globalPoint)
        {
            ElementId = elementId;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }
        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _references = new List<Reference>();

        public void Append(Reference reference) => _references.Add(reference);
        public IEnumerator<Reference> GetEnumerator() => _references.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document) { }
    }

    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line curve, ReferenceArray references, DimensionType type) : base(document)
        {
            View = view;
            Curve = curve;
            References = references;
            DimensionType = type;
        }

        public View View { get; }
        public Curve Curve { get; }
        /// <summary>
        /// Value measures from the first to the last reference even with more than two, where Revit
        /// gives null for a multi-segment dimension.
        /// </summary>
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// The distance between the first and last reference, measured along the dimension line.
        /// </summary>
        public double? Value => Math.Abs((References.Last().GlobalPoint - References.First().GlobalPoint).DotProduct(((Line)Curve).Direction));
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class AssemblyInstance : Element
    {
        public AssemblyInstance(Document document) : base(document) { }
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Entity
    {
        public Entity(Guid schemaGuid) => SchemaGUID = schemaGuid;

        public Guid SchemaGUID { get; }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Concrete,
        Wood,
        Other,
    }
}

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) => _document = document;

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            // Creates the dimension without an open Transaction, unlike Revit, which needs one.
            return new Dimension(_document, view, line, references, dimensionType);
        }
    }
}

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) => Document = document;

        public Document Document { get; }
        public View ActiveView => Document.ActiveView;
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public class Truss : Element
    {
        public Truss(Document document) : base(document) { }
    }
}
