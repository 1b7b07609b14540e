// Stand-in for Autodesk Revit's API (RevitAPI.dll): documents, elements and their lookups, kept in
// memory. The host CAD system is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) => IntegerValue = id;
        public ElementId(BuiltInCategory category) => IntegerValue = (int)category;

        public static ElementId InvalidElementId => new ElementId(-1);
        public int IntegerValue { get; }
        public long Value => IntegerValue;

        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _nextId = 1000;

        public View ActiveView { get; set; }
        public Creation.Document Create => new Creation.Document(this);

        public IEnumerable<Element> Elements => _elements;

        /// <summary>
        /// Adds at once and needs no open Transaction, unlike Revit, which refuses changes to a
        /// document outside one.
        /// </summary>
        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_nextId++);
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);
        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            UniqueId = Guid.NewGuid().ToString();
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public virtual string Name { get; set; } = "";
        public Category Category { get; set; }
        private Location _location;

        public Location Location
        {
            get => _location;
            // The setter exists only in this stub, as Revit's Location is read-only; it also links
            // a LocationCurve's curve to this element so end-point references can be made.
            set
            {
                _location = value;
                if (value is LocationCurve locationCurve)
                    locationCurve.Curve.Owner = this;
            }
        }

        public ElementId AssemblyInstanceId { get; set; } = ElementId.InvalidElementId;

        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private readonly List<ExtensibleStorage.Entity> _entities = new List<ExtensibleStorage.Entity>();

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var p) ? p : null;
        internal void AddParameter(Parameter parameter) => _parameters[parameter.Definition.Name] = parameter;

        /// <summary>
        /// Appends, so setting an entity of the same schema twice lists its GUID twice; Revit
        /// replaces the element's entity of that schema.
        /// </summary>
        public void SetEntity(ExtensibleStorage.Entity entity) => _entities.Add(entity);
        public IList<Guid> GetEntitySchemaGuids() => _entities.Select(e => e.SchemaGUID).ToList();
    }

    public class Parameter
    {
        private readonly double _value;

        /// <summary>
        /// Stand-in constructor: a parameter of the element with a value.
        /// </summary>
        public Parameter(Element element, string name, double value)
        {
            Definition = new Definition(name);
            _value = value;
            element.AddParameter(this);
        }

        public Definition Definition { get; }
        public double AsDouble() => _value;
    }

    public class Definition
    {
        public Definition(string name) => Name = name;
        public string Name { get; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
        public string FamilyName { get; set; } = "";
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document) { }
    }

    public class Category
    {
        public Category(BuiltInCategory category, string name)
        {
            Id = new ElementId(category);
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; }
        public BuiltInCategory BuiltInCategory => (BuiltInCategory)Id.IntegerValue;
    }

    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Assemblies = -2000267,
        OST_StructuralFraming = -2001320,
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId,
    }

    public abstract class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) => Curve = curve;
        public Curve Curve { get; set; }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        /// <summary>
        /// Iterating with no filter applied gives every element here, while Revit throws for a
        /// collector without a filter.
        /// </summary>
        public FilteredElementCollector(Document document) => _elements = document.Elements.ToList();

        public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);
        public FilteredElementCollector OfCategory(BuiltInCategory category) => OfCategoryId(new ElementId(category));
        public FilteredElementCollector OfCategoryId(ElementId categoryId) => Where(e => e.Category?.Id == categoryId);

        public IList<Element> ToElements() => _elements.ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private FilteredElementCollector Where(Func<Element, bool> predicate)
        {
            _elements = _elements.Where(predicate).ToList();
            return this;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        public View(Document document) : base(document) { }
    }
}

namespace Autodesk.Revit.DB
{
    public static class LabelUtils
    {
        /// <summary>
        /// The category's name from its value: OST_StructuralFraming gives "Structural Framing"; an
        /// invalid category throws.
        /// </summary>
        public static string GetLabelFor(BuiltInCategory category)
        {
            if (category == BuiltInCategory.INVALID || !Enum.IsDefined(typeof(BuiltInCategory), category))
                throw new ArgumentException("The category is not valid.", nameof(category));
            return System.Text.RegularExpressions.Regex.Replace(category.ToString().Substring(4), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
