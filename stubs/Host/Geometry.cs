// Stand-in for the GIS program's SDK (ESRI.ArcGISExplorer.Geometry): geometries wrapping
// NetTopologySuite geometries, and a layer's coordinate system. Written from the add-in's calls.
using System.Text.RegularExpressions;
using Nts = NetTopologySuite.Geometries;

namespace ESRI.ArcGISExplorer.Geometry
{
    public enum GeometryType { Point, Multipoint, Polyline, Polygon }

    public enum Unit { Meters }

    public class Geometry
    {
        internal Geometry(Nts.Geometry shape, GeometryType type)
        {
            Shape = shape;
            GeometryType = type;
        }

        internal Nts.Geometry Shape { get; }

        public GeometryType GeometryType { get; }

        internal static Geometry Wrap(Nts.Geometry shape)
        {
            if (shape is Nts.Point)
                return new Point((Nts.Point)shape);
            if (shape is Nts.Polygon || shape is Nts.MultiPolygon)
                return new Polygon(shape);
            if (shape is Nts.MultiPoint)
                return new Geometry(shape, GeometryType.Multipoint);
            return new Geometry(shape, GeometryType.Polyline);
        }
    }

    public class Point : Geometry
    {
        internal Point(Nts.Point shape) : base(shape, GeometryType.Point) { }
    }

    public class Polygon : Geometry
    {
        internal Polygon(Nts.Geometry shape) : base(shape, GeometryType.Polygon) { }
    }

    public class CoordinateSystem
    {
        private readonly string name;

        // The name is the first quoted text of the .prj's WKT, e.g. PROJCS["JGD2000 / ..."].
        internal CoordinateSystem(string wkt)
        {
            Match match = Regex.Match(wkt ?? string.Empty, "\"([^\"]*)\"");
            name = match.Success ? match.Groups[1].Value : "Unknown";
        }

        public Unit Unit
        {
            // This is always meters here, while a real coordinate system reports its own unit,
            // such as degrees for a geographic one.
            get { return Unit.Meters; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
