/*
 * Checks how the form's layer lists follow the map's feature layers, what picking a layer in the
 * property list shows and draws, and that each tab's clear button empties the map graphics. Every
 * test builds an App over the named layers inside Ui.Run and reads controls by name through Get.
 * The control names used here must therefore match the form's own.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ElsaTia.Tests
{
    public class LayerTests
    {
        /// <summary>
        /// Cast&lt;string&gt; throws during ToArray if the combo holds any item that is not a
        /// string, so such a list fails here instead of just comparing unequal.
        /// </summary>
        private static string[] Items(ComboBox box)
        {
            return box.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void LayerListShowsFeatureLayersAndOnlyPolygonsOnTheSymbolTab()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations", "roads"))
                {
                    Assert.Equal(new[] { "wards", "stations", "roads" }, app.Get<ListBox>("lstLayerName").Items.Cast<string>());
                    Assert.Equal(new[] { "wards", "stations", "roads" }, Items(app.Get<ComboBox>("cmbSelectLayer3")));
                    Assert.Equal(new[] { "wards" }, Items(app.Get<ComboBox>("cmbSelectLayer4")));
                    // With more than one layer nothing is preselected; the one-layer case below
                    // expects index 0 instead.
                    Assert.Equal(-1, app.Get<ListBox>("lstLayerName").SelectedIndex);

                    // A tab switch rebuilds the lists from the map.
                    app.Map.Map.ChildItems.Remove(app.Map.Map.FindByName("roads"));
                    app.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    // roads was removed from the map, not from any list, so only the rebuild on
                    // this tab switch can have dropped it; the other two layers stay in map order.
                    Assert.Equal(new[] { "wards", "stations" }, Items(app.Get<ComboBox>("cmbSelectLayer2")));
                }
                using (var app = new App("wards"))
                {
                    // A single layer is selected at once, and its name shows in all four tab
                    // combos, the symbol tab's included.
                    Assert.Equal(0, app.Get<ListBox>("lstLayerName").SelectedIndex);
                    foreach (string box in new[] { "cmbSelectLayer", "cmbSelectLayer2", "cmbSelectLayer3", "cmbSelectLayer4" })
                        Assert.Equal("wards", app.Get<ComboBox>(box).Text);

                    // A tab switch that selects the one layer keeps what its selection filled in.
                    TabControl tabs = app.Get<TabControl>("tabControl1");
                    tabs.SelectedIndex = 1;
                    // The field lists on tabs 1 and 4 come from the wards selection each switch
                    // makes, and both hold all four fields, the text field NAME included.
                    Assert.Equal(new[] { "FID", "NAME", "POP", "AREA" }, Items(app.Get<ComboBox>("cmbSelectItem")));
                    tabs.SelectedIndex = 4;
                    Assert.Equal(new[] { "FID", "NAME", "POP", "AREA" }, Items(app.Get<ComboBox>("cmbSelectItem2")));
                    tabs.SelectedIndex = 0;
                    // Five lines: the same layer, count, coordinate system, unit and data-file
                    // entries the next test checks for stations.
                    Assert.Equal(5, app.Get<ListBox>("lstLayerProperty").Items.Count);
                }
            });
        }
   
        [Fact]
        public void PickingALayerShowsItsInfoZoomsToItAndDrawsItInRed()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    // Index 1 is stations, the second name passed to App.
                    app.Get<ListBox>("lstLayerName").SelectedIndex = 1;
                    Assert.Equal(new[] { "レイヤ名：stations", "データ数：6", "座標系　：JGD_2000_Japan_Zone_9", "表示単位：Meters", "データ名：" + Path.Combine(Ui.Data, "stations.shp") },
                        app.Get<ListBox>("lstLayerProperty").Items.Cast<string>());
                    // One graphic per station record, matching the データ数：6 line above.
                    Assert.Equal(6, app.Map.Graphics.Count());
                    Assert.All(app.Map.Graphics, graphic => Assert.Same(Symbol.Marker.Flag.Red, graphic.Symbol));
                    // The zoom puts the middle of the stations' extent at (-10000, -34400),
                    // checked to within 2 pixels.
                    SearchTests.AssertCentre(app, -10000, -34400);
                }
            });
        }

        [Fact]
        public void EachClearButtonRemovesEveryGraphic()
        {
            Ui.Run(() =>
            {
                // With one layer, every tab switch selects it again, which draws it.
                using (var app = new App("wards"))
                {
                    string[] buttons = { "btnClearSelection", "btnClearSelection2", "btnClearSelection3", "btnClearSelection4" };
                    // Tab index i is paired with buttons[i], covering tabs 0 to 3; the 6 graphics
                    // before each click are the wards redrawn by that tab's reselection of the
                    // only layer.
                    for (int tab = 0; tab < buttons.Length; tab++)
                    {
                        app.Get<TabControl>("tabControl1").SelectedIndex = tab;
                        Assert.Equal(6, app.Map.Graphics.Count());
                        app.Get<Button>(buttons[tab]).PerformClick();
                        Assert.Empty(app.Map.Graphics);
                    }
                }
            });
        }
    }
}
