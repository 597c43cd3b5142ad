// Stand-in for the GIS program's map display (ESRI.ArcGISExplorer.Mapping.MapDisplay): a control
// that draws the map's feature layers, then the graphics, then the image overlays, inside its
// current extent, and tracks a clicked point or a drawn polygon.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using Nts = NetTopologySuite.Geometries;
using GeometryBase = ESRI.ArcGISExplorer.Geometry.Geometry;
using MapPoint = ESRI.ArcGISExplorer.Geometry.Point;
using MapPolygon = ESRI.ArcGISExplorer.Geometry.Polygon;

namespace ESRI.ArcGISExplorer.Mapping
{
    public class MapDisplay : Control
    {
        private static readonly Nts.GeometryFactory factory = new Nts.GeometryFactory();
        private Nts.Envelope extent = new Nts.Envelope(0, 1, 0, 1);

        // While a track runs: the vertices so far, and the result once the user has finished.
        private List<Nts.Coordinate> trackVertices;
        private GeometryBase tracked;
        private bool trackingPolygon;
        private Color trackColor;
        private float trackWidth;

        public MapDisplay()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Map.ChildItems.Changed += Invalidate;
            Graphics.Changed += Invalidate;
        }

        public Map Map { get; } = new Map();

        public ItemCollection<Graphic> Graphics { get; } = new ItemCollection<Graphic>();

        public void ZoomTo(GeometryBase geometry)
        {
            ZoomTo(geometry.Shape.EnvelopeInternal);
        }

        public void ZoomTo(FeatureLayer layer)
        {
            var envelope = new Nts.Envelope();
            foreach (Row row in layer.Table.GetRows())
                envelope.ExpandToInclude(row.Geometry.Shape.EnvelopeInternal);
            if (!envelope.IsNull)
                ZoomTo(envelope);
        }

        private void ZoomTo(Nts.Envelope envelope)
        {
            extent = new Nts.Envelope(envelope);
            extent.ExpandBy(Math.Max(Math.Max(extent.Width, extent.Height) * 0.05, 1));
            Invalidate();
        }

        // Pumps messages until a left click on the map, and returns that map point.
        public MapPoint TrackPoint()
        {
            trackingPolygon = false;
            return (MapPoint)Track();
        }

        // Left clicks add vertices, drawn in the colour and width given; a double click closes the polygon.
        public MapPolygon TrackPolygon(Color color, double width)
        {
            trackingPolygon = true;
            trackColor = color;
            trackWidth = (float)width;
            return (MapPolygon)Track();
        }

        private GeometryBase Track()
        {
            tracked = null;
            trackVertices = new List<Nts.Coordinate>();
            while (tracked == null && !IsDisposed)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            trackVertices = null;
            Invalidate();
            return tracked;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (trackVertices == null || e.Button != MouseButtons.Left)
                return;
            if (!trackingPolygon)
            {
                tracked = GeometryBase.Wrap(factory.CreatePoint(ToMap(e.Location)));
            }
            else if (e.Clicks >= 2 && trackVertices.Count >= 3)
            {
                trackVertices.Add(trackVertices[0]);
                tracked = GeometryBase.Wrap(factory.CreatePolygon(trackVertices.ToArray()));
            }
            else if (e.Clicks == 1)
            {
                trackVertices.Add(ToMap(e.Location));
                Invalidate();
            }
        }

        // What the display shows, drawn by the same drawing code.
        public Bitmap GetBitmap()
        {
            var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (var g = System.Drawing.Graphics.FromImage(bitmap))
                Draw(g);
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        private void Draw(System.Drawing.Graphics g)
        {
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (FeatureLayer layer in Map.ChildItems.OfType<FeatureLayer>().Where(layer => layer.Table != null))
                foreach (Row row in layer.Table.GetRows())
                    DrawShape(g, row.Geometry.Shape, layer.Renderer.Symbol);
            foreach (Graphic graphic in Graphics)
                DrawShape(g, graphic.Geometry.Shape, graphic.Symbol);
            foreach (ImageOverlay overlay in Map.ChildItems.OfType<ImageOverlay>())
                g.DrawImage(overlay.Picture, 0, 0, overlay.Picture.Width, overlay.Picture.Height);
            if (trackVertices != null && trackVertices.Count > 1)
                using (var pen = new Pen(trackColor, trackWidth))
                    g.DrawLines(pen, trackVertices.Select(ToScreen).ToArray());
        }

        private void DrawShape(System.Drawing.Graphics g, Nts.Geometry shape, Symbol symbol)
        {
            Color outline = symbol.Kind == Symbol.Style.SolidOutline ? ControlPaint.Dark(symbol.Color) : symbol.Color;
            using (var brush = new SolidBrush(symbol.Color))
            using (var pen = new Pen(outline, 2))
            {
                for (int i = 0; i < shape.NumGeometries; i++)
                {
                    Nts.Geometry part = shape.GetGeometryN(i);
                    if (part is Nts.Point)
                    {
                        PointF p = ToScreen(part.Coordinate);
                        // Every point is drawn as a 10-pixel dot in the symbol colour, also for
                        // Symbol.Marker.Flag.Red, which the real display shows as a flag.
                        g.FillEllipse(brush, p.X - 5, p.Y - 5, 10, 10);
                    }
                    else if (part is Nts.Polygon)
                    {
                        var polygon = (Nts.Polygon)part;
                        using (var path = new GraphicsPath())
                        {
                            path.AddPolygon(polygon.ExteriorRing.Coordinates.Select(ToScreen).ToArray());
                            foreach (Nts.LineString hole in polygon.InteriorRings)
                                path.AddPolygon(hole.Coordinates.Select(ToScreen).ToArray());
                            if (symbol.Kind == Symbol.Style.Solid || symbol.Kind == Symbol.Style.SolidOutline)
                                g.FillPath(brush, path);
                            if (symbol.Kind != Symbol.Style.Solid)
                                g.DrawPath(pen, path);
                        }
                    }
                    else if (part.NumPoints > 1)
                    {
                        g.DrawLines(pen, part.Coordinates.Select(ToScreen).ToArray());
                    }
                }
            }
        }

        private double ZoomScale
        {
            get { return Math.Min(Math.Max(Width, 1) / extent.Width, Math.Max(Height, 1) / extent.Height); }
        }

        internal PointF ToScreen(Nts.Coordinate c)
        {
            return new PointF((float)((c.X - extent.Centre.X) * ZoomScale + Width / 2.0), (float)((extent.Centre.Y - c.Y) * ZoomScale + Height / 2.0));
        }

        private Nts.Coordinate ToMap(System.Drawing.Point p)
        {
            return new Nts.Coordinate((p.X - Width / 2.0) / ZoomScale + extent.Centre.X, extent.Centre.Y - (p.Y - Height / 2.0) / ZoomScale);
        }
    }
}
