// Stand-in for the GIS program's SDK (ESRI.ArcGISExplorer.Mapping and .Drawing): map items,
// shapefile feature layers, image overlays, graphics and the built-in symbols the add-in names.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using GeometryBase = ESRI.ArcGISExplorer.Geometry.Geometry;

namespace ESRI.ArcGISExplorer.Mapping
{
    public enum DisplayPosition { TopLeft }

    public class MapItem
    {
        public string Name { get; set; }
    }

    // A list that tells the map display when it changes, so that the display redraws.
    public class ItemCollection<T> : Collection<T>
    {
        internal event Action Changed = delegate { };

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }
    }

    public class MapItemCollection : ItemCollection<MapItem>
    {
    }

    public class Map
    {
        public MapItemCollection ChildItems { get; } = new MapItemCollection();

        public MapItem FindByName(string name)
        {
            return ChildItems.FirstOrDefault(item => item.Name == name);
        }
    }

    public class FeatureLayer : MapItem
    {
        public FeatureLayer(DataSourceProperties dataSourceProperties)
        {
            DataSourceProperties = dataSourceProperties;
            Name = Path.GetFileNameWithoutExtension(dataSourceProperties.Path);
        }

        public DataSourceProperties DataSourceProperties { get; }

        public string QueryDefinition { get; set; }

        public Renderer Renderer { get; } = new Renderer();

        public Table Table { get; private set; }

        public GeometryType GeometryType
        {
            get { return Table.GeometryType; }
        }

        public CoordinateSystem CoordinateSystem
        {
            get { return Table.CoordinateSystem; }
        }

        // Reads the file and keeps the rows that QueryDefinition selects; false where it can't be read.
        public bool Connect()
        {
            try
            {
                Table = new Table(DataSourceProperties.Path, QueryDefinition);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class Renderer
    {
        internal Symbol Symbol { get; private set; } = new Symbol(Color.DarkGray, Symbol.Style.Outline);

        public void SetSymbol(Symbol symbol)
        {
            Symbol = symbol;
        }
    }

    public class ImageOverlay : MapItem
    {
        public ImageOverlay(string name, string picturePath)
        {
            Name = name;
            Picture = Image.FromStream(new MemoryStream(File.ReadAllBytes(picturePath)));
        }

        internal Image Picture { get; }

        public DisplayPosition DisplayPosition { get; set; }
    }

    public class Graphic
    {
        public Graphic(GeometryBase geometry, Symbol symbol)
        {
            Geometry = geometry;
            Symbol = symbol;
        }

        internal GeometryBase Geometry { get; }

        internal Symbol Symbol { get; }

        public object Tag { get; set; }
    }

    public class Symbol
    {
        internal enum Style { Marker, Line, Solid, Outline, SolidOutline }

        internal Symbol(Color color, Style kind)
        {
            Color = color;
            Kind = kind;
        }

        internal Color Color { get; }

        internal Style Kind { get; }

        public static class Marker
        {
            public static class Flag
            {
                public static readonly Symbol Red = new Symbol(Color.Red, Style.Marker);
            }
        }

        public static class Line
        {
            public static class Solid
            {
                public static readonly Symbol Red = new Symbol(Color.Red, Style.Line);
            }
        }

        public static class Fill
        {
            public static class Solid
            {
                public static readonly Symbol Blue = new Symbol(Color.Blue, Style.Solid);
                public static readonly Symbol Green = new Symbol(Color.Green, Style.Solid);
                public static readonly Symbol Orange = new Symbol(Color.Orange, Style.Solid);
                public static readonly Symbol Purple = new Symbol(Color.Purple, Style.Solid);
                public static readonly Symbol Red = new Symbol(Color.Red, Style.Solid);
                public static readonly Symbol Yellow = new Symbol(Color.Yellow, Style.Solid);
            }

            public static class Outline
            {
                public static readonly Symbol Blue = new Symbol(Color.Blue, Style.Outline);
                public static readonly Symbol Green = new Symbol(Color.Green, Style.Outline);
                public static readonly Symbol Orange = new Symbol(Color.Orange, Style.Outline);
                public static readonly Symbol Purple = new Symbol(Color.Purple, Style.Outline);
                public static readonly Symbol Red = new Symbol(Color.Red, Style.Outline);
                public static readonly Symbol Yellow = new Symbol(Color.Yellow, Style.Outline);
            }

            public static class SolidOutline
            {
                public static readonly Symbol Blue = new Symbol(Color.Blue, Style.SolidOutline);
                public static readonly Symbol Green = new Symbol(Color.Green, Style.SolidOutline);
                public static readonly Symbol Orange = new Symbol(Color.Orange, Style.SolidOutline);
                public static readonly Symbol Purple = new Symbol(Color.Purple, Style.SolidOutline);
                public static readonly Symbol Red = new Symbol(Color.Red, Style.SolidOutline);
                public static readonly Symbol Yellow = new Symbol(Color.Yellow, Style.SolidOutline);
            }
        }
    }
}

namespace ESRI.ArcGISExplorer.Drawing
{
    public class FeatureLayerAndObjectId
    {
        public ESRI.ArcGISExplorer.Mapping.FeatureLayer FeatureLayer { get; set; }

        public int ObjectId { get; set; }
    }
}
