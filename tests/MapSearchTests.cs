/*
 * Drives the two map searches on tab 3: one draws a polygon by clicking its vertices on the map
 * display, the other buffers a single clicked point by a typed size. ClickMap queues the clicks on
 * a timer and then runs the search button, so the clicks reach the map while the button's action
 * is under way. The messages the search raised come back for the asserts, and its results are read
 * from dataGridView2 and the map graphics. SearchTests reuses SelectByPolygon for its grid-click
 * check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Drawing;
using ESRI.ArcGISExplorer.Mapping;
using NetTopologySuite.Geometries;
using Xunit;

namespace ElsaTia.Tests
{
    public class MapSearchTests
    {
        // Runs the action while a WinForms Timer clicks the map display at these map points
        // (a double click on the last one); returns the messages shown.
        private static List<string> ClickMap(App app, System.Action action, params Coordinate[] points)
        {
            // A WinForms Timer ticks only from the UI thread's message loop, so the clicks are
            // delivered after the action has started and is pumping messages, not before it runs.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Stopping first keeps the tick from firing again while the clicks below pump
                    // messages.
                    timer.Stop();
                    foreach (Coordinate point in points)
                        Ui.Click(app.Map, app.Map.ToScreen(point));
                    // The last point has already had a single click in the loop; it then gets a
                    // double click as well, so a one-point buffer search sees a click followed by
                    // a double click at the same spot.
                    Ui.Click(app.Map, app.Map.ToScreen(points.Last()), 2);
                };
                timer.Start();
                // Every message the action shows is answered with Ui.Ok, and its text is collected
                // into the returned list.
                return Ui.Answer(action, Ui.Ok);
            }
        }

        internal static List<string> SelectByPolygon(App app, string layer, params Coordinate[] vertices)
        {
            app.Get<TabControl>("tabControl1").SelectedIndex = 3;
            // The refusal test passes an empty layer name here to reach the no-layer message.
            Ui.Choose(app.Get<ComboBox>("cmbSelectLayer3"), layer);
            return ClickMap(app, app.Get<Button>("btnSelectFeatureByPolygon").PerformClick, vertices);
        }

        private static List<string> SelectByBuffer(App app, string layer, string size, Coordinate at)
        {
            app.Get<TabControl>("tabControl1").SelectedIndex = 3;
            Ui.Choose(app.Get<ComboBox>("cmbSelectLayer3"), layer);
            // The size goes in as raw text so blank, zero and non-numeric entries can be tried.
            app.Get<TextBox>("txtBufferSize").Text = size;
            return ClickMap(app, app.Get<Button>("btnSelectFeatureByPoint").PerformClick, at);
        }

        private static IEnumerable<string> Names(App app)
        {
            // Column 1 holds the feature name; the cast expects a string in that cell.
            return app.Get<DataGridView>("dataGridView2").Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[1].Value);
        }

        [Fact]
        public void DrawnPolygonSelectsTheFeaturesItIntersects()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    // The triangle spans x -8500 to -7500 across x = -8000, where 中央区 (extent
                    // -10000..-8000, see SearchTests) meets 港区 (-8000..-6000), so exactly those
                    // two intersect; an empty message list means the search raised nothing.
                    Assert.Empty(SelectByPolygon(app, "wards", new Coordinate(-8500, -35500), new Coordinate(-7500, -35500), new Coordinate(-8000, -34500)));
                    Assert.Equal(new[] { "中央区", "港区" }, Names(app));
                    // ObjectIds 1 and 2 follow the grid order of 中央区 and 港区.
                    Assert.Equal(new[] { 1, 2 }, app.Map.Graphics.Select(graphic => ((FeatureLayerAndObjectId)graphic.Tag).ObjectId));
                    Assert.All(app.Map.Graphics, graphic => Assert.Same(Symbol.Fill.Outline.Red, graphic.Symbol));
                    // The union of the two extents is x -10000..-6000 and y -36000..-34000, whose
                    // middle is (-8000, -35000).
                    SearchTests.AssertCentre(app, -8000, -35000);
                }
            });
        }

        [Fact]
        public void BufferRoundAClickedPointSelectsTheFeaturesWithinItsSize()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    // 有楽町 is 424 m from 東京, 新橋 1118 m.
                    Assert.Empty(SelectByBuffer(app, "stations", "500", new Coordinate(-10600, -35300)));
                    // Only stations within the typed size of the click are listed, in this order.
                    Assert.Equal(new[] { "東京", "有楽町" }, Names(app));
                    // Two stations plus one graphic for the clicked point, the only one with no
                    // Tag.
                    Assert.Equal(3, app.Map.Graphics.Count());
                    Assert.All(app.Map.Graphics, graphic => Assert.Same(Symbol.Marker.Flag.Red, graphic.Symbol));
                    Geometry clicked = app.Map.Graphics.Single(graphic => graphic.Tag == null).Geometry.Shape;
                    // A 20-unit tolerance allows for the click passing through screen pixels and
                    // back into map units.
                    Assert.True(clicked.Distance(new Point(-10600, -35300)) < 20);
                }
            });
        }

        [Fact]
        public void MapSearchesRefuseAMissingLayerOrBufferSizeAndReportNoMatch()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    Coordinate outside = new Coordinate(-12200, -36500);
                    // An empty layer gives the no-layer message; the same small triangle near
                    // (-12200, -36500) with wards chosen touches no ward and gives the no-match
                    // message.
                    Assert.Equal(new[] { "処理対象レイヤが選択されていません。" }, SelectByPolygon(app, "", outside, new Coordinate(-12100, -36500), new Coordinate(-12200, -36400)));
                    Assert.Equal(new[] { "該当するデータがありませんでした。" }, SelectByPolygon(app, "wards", outside, new Coordinate(-12100, -36500), new Coordinate(-12200, -36400)));
                    Assert.Equal(new[] { "処理対象レイヤが選択されていません。" }, SelectByBuffer(app, "", "500", outside));
                    // A size of one space counts as missing, while 0 and non-numeric text are
                    // refused as invalid.
                    Assert.Equal(new[] { "バッファサイズが入力されていません。" }, SelectByBuffer(app, "stations", " ", outside));
                    Assert.Equal(new[] { "バッファサイズが不正です。" }, SelectByBuffer(app, "stations", "0", outside));
                    Assert.Equal(new[] { "バッファサイズが不正です。" }, SelectByBuffer(app, "stations", "abc", outside));
                    // A valid size of 100 around the outside point finds no station.
                    Assert.Equal(new[] { "該当するデータがありませんでした。" }, SelectByBuffer(app, "stations", "100", outside));
                }
            });
        }
    }
}
