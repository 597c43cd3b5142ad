/*
 * Covers the attribute search on tab 1: layer, field, operator and value are chosen, and the
 * execute button checks them in a fixed order, builds a where clause, fills dataGridView1, zooms
 * to the matches and draws them in red outline. Search runs one such query and returns the
 * messages it raised, and Grid turns the result grid into text rows. AssertCentre, also used by
 * the other test classes, checks a zoom by where a map point lands on screen. A click on a result
 * row in either search grid zooms to that one feature.
 */
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Drawing;
using ESRI.ArcGISExplorer.Mapping;
using NetTopologySuite.Geometries;
using Xunit;

namespace ElsaTia.Tests
{
    public class SearchTests
    {
        // Opens the attribute search tab and runs a search; returns the messages it showed.
        private static System.Collections.Generic.List<string> Search(App app, string layer, string field, string op, string value)
        {
            // Choices go layer first, then field and operator, because choosing a layer resets the
            // field list, operator and value, as the next test shows.
            Ui.Choose(app.Get<ComboBox>("cmbSelectLayer"), layer);
            Ui.Choose(app.Get<ComboBox>("cmbSelectItem"), field);
            Ui.Choose(app.Get<ComboBox>("cmbSelectQueryType"), op);
            app.Get<TextBox>("txtQueryString").Text = value;
            // Each message is answered with Ui.Ok and its text returned; an empty list means the
            // search raised none.
            return Ui.Answer(app.Get<Button>("btnExecuteQuery").PerformClick, Ui.Ok);
        }

        private static string[][] Grid(DataGridView grid)
        {
            // Only the first Columns.Count cells of each row are kept, and string.Format turns a
            // null cell into an empty string, so each row becomes plain text such as "11.66".
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>().Take(grid.Columns.Count).Select(cell => string.Format("{0}", cell.Value)).ToArray()).ToArray();
        }

        // The map point at the centre of the display, where a zoom puts the middle of what it zoomed to.
        internal static void AssertCentre(App app, double x, double y)
        {
            // The map point is converted to screen pixels and must fall within 2 pixels of the
            // display's middle on each axis; for a display 800 wide, X must lie between 398 and
            // 402.
            System.Drawing.PointF centre = app.Map.ToScreen(new Coordinate(x, y));
            Assert.InRange(centre.X, app.Map.Width / 2f - 2, app.Map.Width / 2f + 2);
            Assert.InRange(centre.Y, app.Map.Height / 2f - 2, app.Map.Height / 2f + 2);
        }

        [Fact]
        public void ChoosingALayerListsItsStringAndNumericFieldsAndResetsTheSearch()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    app.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    // This search gives the grid its four columns, so the reset below has
                    // something to clear.
                    Search(app, "wards", "POP", ">", "250000");
                    Assert.Equal(4, app.Get<DataGridView>("dataGridView1").Columns.Count);

                    Ui.Choose(app.Get<ComboBox>("cmbSelectLayer"), "stations");
                    // Choosing stations lists its fields, text NAME and numeric PASSENGER alike.
                    Assert.Equal(new[] { "FID", "NAME", "PASSENGER" }, app.Get<ComboBox>("cmbSelectItem").Items.Cast<string>());
                    // The operator, the value and the grid columns from the wards search are all
                    // cleared.
                    Assert.Equal(-1, app.Get<ComboBox>("cmbSelectQueryType").SelectedIndex);
                    Assert.Equal("", app.Get<TextBox>("txtQueryString").Text);
                    Assert.Empty(app.Get<DataGridView>("dataGridView1").Columns);
                }
            });
        }

        [Fact]
        public void AttributeSearchFillsTheGridZoomsAndDrawsTheMatches()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    app.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    Assert.Empty(Search(app, "wards", "POP", "<", "200000"));

                    DataGridView grid = app.Get<DataGridView>("dataGridView1");
                    Assert.Equal(new[] { "FID", "NAME", "POP", "AREA" }, grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
                    // POP below 200000 keeps only 千代田区 (66680) and 中央区 (169179).
                    Assert.Equal(new[] { new[] { "0", "千代田区", "66680", "11.66" }, new[] { "1", "中央区", "169179", "10.21" } }, Grid(grid));
                    Assert.Equal(new[] { 0, 1 }, app.Map.Graphics.Select(graphic => ((FeatureLayerAndObjectId)graphic.Tag).ObjectId));
                    Assert.All(app.Map.Graphics, graphic => Assert.Same(Symbol.Fill.Outline.Red, graphic.Symbol));
                    // The combined extent of the two wards has its middle at (-10000, -35000).
                    AssertCentre(app, -10000, -35000);
                }
            });
        }

        [Fact]
        public void WhereClausesFollowTheOperatorAndFieldTypeAndMisfitsAreRefused()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    app.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    DataGridView grid = app.Get<DataGridView>("dataGridView1");
                    // Checks run layer, field, operator, value: each case fills everything before
                    // the one left empty, and a value of one space counts as empty.
                    Assert.Equal(new[] { "レイヤが選択されていません。" }, Search(app, "", "", "", ""));
                    Assert.Equal(new[] { "属性項目が選択されていません。" }, Search(app, "wards", "", "=", "1"));
                    Assert.Equal(new[] { "検索条件式が選択されていません。" }, Search(app, "wards", "POP", "", "1"));
                    Assert.Equal(new[] { "検索条件値が入力されていません。" }, Search(app, "wards", "POP", "=", " "));
                    // Text fields refuse < and >, numeric fields refuse Like and values that do
                    // not parse, and "1,5" is refused for the decimal field AREA as well.
                    foreach (string[] misfit in new[] { new[] { "NAME", "<", "a" }, new[] { "NAME", ">", "a" }, new[] { "POP", "Like", "1" }, new[] { "POP", "=", "abc" }, new[] { "AREA", "<>", "1,5" } })
                        Assert.Equal(new[] { "検索条件式に不整合があります。" }, Search(app, "wards", misfit[0], misfit[1], misfit[2]));

                    // The no-match message echoes the where clause: text values are quoted with an
                    // inner quote doubled, so x'y becomes 'x''y', while numbers stay bare, as in
                    // POP > 400000.
                    Assert.Equal(new[] { "条件に一致するデータがありませんでした。\r\n条件：NAME = 'x''y'" }, Search(app, "wards", "NAME", "=", "x'y"));
                    Assert.Equal(new[] { "条件に一致するデータがありませんでした。\r\n条件：POP > 400000" }, Search(app, "wards", "POP", ">", "400000"));

                    // Like finds 宿 in the middle of 新宿区, not only at its start.
                    Search(app, "wards", "NAME", "Like", "宿");
                    Assert.Equal(new[] { "新宿区" }, Grid(grid).Select(row => row[1]));
                    Search(app, "wards", "NAME", "<>", "港区");
                    // <> keeps the five wards other than 港区.
                    Assert.Equal(5, grid.Rows.Count);
                    Search(app, "wards", "AREA", ">", "18.5");
                    Assert.Equal(new[] { "港区" }, Grid(grid).Select(row => row[1]));
                    Search(app, "wards", "POP", "=", "66680");
                    Assert.Equal(new[] { "千代田区" }, Grid(grid).Select(row => row[1]));
                    // The show-all operator needs neither a field nor a value and returns all six
                    // wards.
                    Search(app, "wards", "", "全件表示（検索条件無し）", "");
                    Assert.Equal(6, grid.Rows.Count);
                }
            });
        }

        [Fact]
        public void ClickingAResultRowZoomsToThatFeatureAndAHeaderClickDoesNothing()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    app.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    Search(app, "wards", "POP", "<", "200000");
                    DataGridView grid = app.Get<DataGridView>("dataGridView1");

                    // Row index -1 is the column header; clicking it leaves both graphics of the
                    // last search.
                    Ui.Click(grid, grid.GetCellDisplayRectangle(0, -1, false).Location + new System.Drawing.Size(3, 3));
                    Assert.Equal(2, app.Map.Graphics.Count());

                    // Row 1 is 中央区; only its graphic is left, with extent x -10000..-8000 and y
                    // -36000..-34000, whose middle is (-9000, -35000).
                    Ui.Click(grid, grid.GetCellDisplayRectangle(1, 1, false).Location + new System.Drawing.Size(3, 3));
                    Graphic graphic = app.Map.Graphics.Single();
                    Assert.Equal(new Envelope(-10000, -8000, -36000, -34000), graphic.Geometry.Shape.EnvelopeInternal);
                    AssertCentre(app, -9000, -35000);

                    // The map search grid does the same: 中央区 and 港区, then a click on 港区.
                    MapSearchTests.SelectByPolygon(app, "wards", new Coordinate(-8500, -35500), new Coordinate(-7500, -35500), new Coordinate(-8000, -34500));
                    // After the polygon search dataGridView2 lists 中央区 then 港区, so row 1 is 港区,
                    // whose extent -8000..-6000 puts the display's middle at x -7000.
                    grid = app.Get<DataGridView>("dataGridView2");
                    Ui.Click(grid, grid.GetCellDisplayRectangle(1, 1, false).Location + new System.Drawing.Size(3, 3));
                    Assert.Equal(new Envelope(-8000, -6000, -36000, -34000), app.Map.Graphics.Single().Geometry.Shape.EnvelopeInternal);
                    AssertCentre(app, -7000, -35000);
                }
            });
        }
    }
}
