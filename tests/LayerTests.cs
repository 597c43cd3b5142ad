using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElsaTia.Tests
{
    public class LayerTests
    {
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
                    Assert.Equal(-1, app.Get<ListBox>("lstLayerName").SelectedIndex);

                    // A tab switch rebuilds the lists from the map.
                    app.Map.Map.ChildItems.Remove(app.Map.Map.FindByName("roads"));
                    app.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    Assert.Equal(new[] { "wards", "stations" }, Items(app.Get<ComboBox>("cmbSelectLayer2")));
                }
                using (var app = new App("wards"))
                {
                    Assert.Equal(0, app.Get<ListBox>("lstLayerName").SelectedIndex);
                    foreach (string box in new[] { "cmbSelectLayer", "cmbSelectLayer2", "cmbSelectLayer3", "cmbSelectLayer4" })
                        Assert.Equal("wards", app.Get<ComboBox>(box).Text);
                }
            });
        }
    }
}
