// Stand-in for the GIS program's SDK (ESRI.ArcGISExplorer.Data): a shapefile's table, read with
// NetTopologySuite.IO.Esri.Shapefile. Attribute values sit in a System.Data.DataTable, so where
// clauses run through DataTable.Select; spatial searches use NetTopologySuite.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using ESRI.ArcGISExplorer.Geometry;
using GeometryBase = ESRI.ArcGISExplorer.Geometry.Geometry;

namespace ESRI.ArcGISExplorer.Data
{
    public enum ColumnType { String, Integer, SmallInteger, Single, Double, Geometry }

    public enum FilterSearchOptions { Intersects }

    public class DataSourceProperties
    {
        public DataSourceProperties(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public class Filter
    {
        public Filter() { }

        public Filter(GeometryBase geometry, FilterSearchOptions options)
        {
            Geometry = geometry;
        }

        public string WhereClause { get; set; }

        internal GeometryBase Geometry { get; }
    }

    public class Column
    {
        internal Column(string name, ColumnType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public ColumnType Type { get; }
    }

    public class ColumnCollection : ReadOnlyCollection<Column>
    {
        internal ColumnCollection(IList<Column> columns) : base(columns) { }

        public string ObjectIDColumnName
        {
            // This is a fixed name here, while the real column collection reports the name of the
            // table's own object ID field, which differs by data source.
            get { return "FID"; }
        }
    }

    public class Row
    {
        internal Row(Table table, DataRow values)
        {
            Table = table;
            Values = values;
        }

        public Table Table { get; }

        // By column position (the Shape position holds the geometry) and by column name.
        public DataRow Values { get; }

        public int ObjectID
        {
            get { return (int)Values["FID"]; }
        }

        public GeometryBase Geometry
        {
            get { return (GeometryBase)Values["Shape"]; }
        }
    }

    public class RowCollection : ReadOnlyCollection<Row>
    {
        internal RowCollection(IEnumerable<Row> rows) : base(rows.ToList()) { }
    }

    public class Table
    {
        private DataTable data = new DataTable();
        private readonly List<Column> columns = new List<Column>();

        // Reads the shapefile; a query definition keeps only the rows it selects, with their FIDs.
        internal Table(string path, string queryDefinition)
        {
            Columns = new ColumnCollection(columns);
            AddColumn("FID", ColumnType.Integer, typeof(int));
            AddColumn("Shape", ColumnType.Geometry, typeof(object));
            using (var reader = Shapefile.OpenRead(path))
            {
                GeometryType = ToGeometryType(reader.ShapeType);
                CoordinateSystem = new CoordinateSystem(reader.Projection);
                foreach (DbfField field in reader.Fields)
                {
                    ColumnType type = ToColumnType(field);
                    AddColumn(field.Name, type, type == ColumnType.Integer ? typeof(int) : type == ColumnType.Double ? typeof(double) : typeof(string));
                }
                int fid = 0;
                while (reader.Read(out bool deleted))
                {
                    var values = new object[data.Columns.Count];
                    values[0] = fid++;
                    values[1] = GeometryBase.Wrap(reader.Geometry);
                    for (int i = 0; i < reader.Fields.Count; i++)
                    {
                        object value = reader.Fields[i].Value;
                        values[i + 2] = value == null ? DBNull.Value : Convert.ChangeType(value, data.Columns[i + 2].DataType, CultureInfo.InvariantCulture);
                    }
                    if (!deleted)
                        data.Rows.Add(values);
                }
            }
            if (!string.IsNullOrEmpty(queryDefinition))
            {
                DataTable kept = data.Clone();
                foreach (DataRow row in data.Select(queryDefinition))
                    kept.ImportRow(row);
                data = kept;
            }
            data.PrimaryKey = new[] { data.Columns["FID"] };
        }

        private void AddColumn(string name, ColumnType type, Type dataType)
        {
            columns.Add(new Column(name, type));
            data.Columns.Add(name, dataType);
        }

        private static ColumnType ToColumnType(DbfField field)
        {
            if (field.FieldType == DbfType.Numeric)
                return field.NumericScale == 0 ? ColumnType.Integer : ColumnType.Double;
            return field.FieldType == DbfType.Float ? ColumnType.Double : ColumnType.String;
        }

        private static GeometryType ToGeometryType(ShapeType type)
        {
            switch (type)
            {
                case ShapeType.Point:
                case ShapeType.PointM:
                case ShapeType.PointZM:
                    return GeometryType.Point;
                case ShapeType.MultiPoint:
                case ShapeType.MultiPointM:
                case ShapeType.MultiPointZM:
                    return GeometryType.Multipoint;
                case ShapeType.Polygon:
                case ShapeType.PolygonM:
                case ShapeType.PolygonZM:
                    return GeometryType.Polygon;
                default:
                    return GeometryType.Polyline;
            }
        }

        internal CoordinateSystem CoordinateSystem { get; }

        public ColumnCollection Columns { get; }

        public GeometryType GeometryType { get; }

        public RowCollection GetRows()
        {
            return Search(new Filter());
        }

        public Row GetRow(int objectId)
        {
            return new Row(this, data.Rows.Find(objectId));
        }

        public RowCollection Search(Filter filter)
        {
            IEnumerable<Row> rows = data.Select(filter.WhereClause ?? string.Empty, "FID").Select(row => new Row(this, row));
            if (filter.Geometry != null)
                rows = rows.Where(row => row.Geometry.Shape.Intersects(filter.Geometry.Shape));
            return new RowCollection(rows);
        }

        // The distance is in the layer's coordinate units, which must be meters.
        public RowCollection SearchByDistance(Point point, double distance, Unit unit)
        {
            // The unit argument is ignored and the distance is compared in the layer's own
            // coordinates, whereas the real search takes the distance in the unit given.
            return new RowCollection(GetRows().Where(row => row.Geometry.Shape.IsWithinDistance(point.Shape, distance)));
        }
    }
}
