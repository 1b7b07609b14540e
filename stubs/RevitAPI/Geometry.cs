// Stand-in for Autodesk Revit's API (RevitAPI.dll, RevitAPIUI.dll): the host CAD system is not
// rebuilt. Only the members that the project calls, computing from what they are given.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ() : this(0, 0, 0) { }

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero => new XYZ();
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public double DistanceTo(XYZ o) => (this - o).GetLength();
        public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) < 1e-9;

        public override string ToString() => $"({X:F9}, {Y:F9}, {Z:F9})";
    }

    public abstract class GeometryObject { }

    public abstract class Curve : GeometryObject
    {
        protected XYZ[] EndPoints;

        internal Element Owner;

        public XYZ GetEndPoint(int index) => EndPoints[index];

        /// <summary>
        /// A reference to the end of the element curve; null for a curve that belongs to no
        /// element.
        /// </summary>
        public Reference GetEndPointReference(int index) => Owner == null ? null : new Reference(Owner.Id, EndPoints[index]);
        public abstract Curve CreateTransformed(Transform transform);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) => EndPoints = new[] { start, end };

        /// <summary>
        /// Accepts any two points, even equal ones, while Revit throws when the line would be
        /// shorter than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
        public XYZ Direction => (EndPoints[1] - EndPoints[0]).Normalize();
        public override Curve CreateTransformed(Transform transform) => new Line(transform.OfPoint(EndPoints[0]), transform.OfPoint(EndPoints[1]));

        /// <summary>
        /// Overlap with the one point where the two bound lines cross, else Disjoint.
        /// </summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray results)
        {
            results = new IntersectionResultArray();
            var p = EndPoints[0];
            var u = EndPoints[1] - p;
            var q = curve.GetEndPoint(0);
            var v = curve.GetEndPoint(1) - q;
            var w = p - q;
            double a = u.DotProduct(u), b = u.DotProduct(v), c = v.DotProduct(v), d = u.DotProduct(w), e = v.DotProduct(w);
            var denominator = a * c - b * b;
            // Parallel and collinear lines both come out Disjoint here; Revit reports collinear
            // lines that share a stretch as overlapping or equal, which this two-member enum
            // cannot express.
            if (Math.Abs(denominator) < 1e-12)
                return SetComparisonResult.Disjoint;
            var t = (b * e - c * d) / denominator;
            var s = (a * e - b * d) / denominator;
            var onThis = p + u * t;
            if (t < -1e-9 || t > 1 + 1e-9 || s < -1e-9 || s > 1 + 1e-9 || !onThis.IsAlmostEqualTo(q + v * s))
                return SetComparisonResult.Disjoint;
            results.Append(new IntersectionResult { XYZPoint = onThis });
            return SetComparisonResult.Overlap;
        }
    }

    public enum SetComparisonResult
    {
        Disjoint,
        Overlap,
    }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
    }

    public class IntersectionResultArray
    {
        private readonly System.Collections.Generic.List<IntersectionResult> _results = new System.Collections.Generic.List<IntersectionResult>();

        public void Append(IntersectionResult result) => _results.Add(result);
        public IntersectionResult get_Item(int index) => _results[index];
    }

    public class Transform
    {
        public static Transform Identity => new Transform();

        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = XYZ.BasisX;
        public XYZ BasisY { get; set; } = XYZ.BasisY;
        public XYZ BasisZ { get; set; } = XYZ.BasisZ;

        public XYZ OfPoint(XYZ p) => Origin + OfVector(p);
        public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
    }
}
