/*
 * Exercises the symbol tab and the symbol definition window it opens for the polygon layer wards:
 * class type and field choice, class rows and the colour window, applying a classification to the
 * map with a bitmap legend overlay, and saving and reading definition files. OpenWindow opens the
 * window through the tab and hands it, then each later dialog, to the answers in order, returning
 * the caption or text of every window shown. Drawn maps each graphic back to the ward it draws.
 * Tests that apply symbols delete the legend bitmap afterwards, and definition files go to the
 * temp folder and are deleted at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ElsaTia.Tests
{
    public class SymbolTests
    {
        /// <summary>
        /// The bitmap an apply writes for the wards legend, matching the overlay name wards_Symbol.
        /// </summary>
        private static readonly string Legend = Ui.Documents("wards_Symbol.bmp");

        // Opens シンボル定義 from the シンボル tab for wards; the answers take the windows that open, in order.
        private static List<string> OpenWindow(App app, string classType, string field, params Action<Form>[] answers)
        {
            app.Get<TabControl>("tabControl1").SelectedIndex = 4;
            Ui.Choose(app.Get<ComboBox>("cmbSelectLayer4"), "wards");
            Ui.Choose(app.Get<ComboBox>("cmbClassType"), classType);
            Ui.Choose(app.Get<ComboBox>("cmbSelectItem2"), field);
            // The first answer receives the symbol window itself; later ones handle the colour
            // windows, file dialogs and messages it opens, and the returned list starts with the
            // window caption シンボル定義.
            return Ui.Answer(app.Get<Button>("btnCallSymbolForm").PerformClick, answers);
        }

        private static T In<T>(Form form, string name) where T : Control
        {
            return Ui.Find<T>(form, name);
        }

        private static void Press(Form form, string button)
        {
            In<Button>(form, button).PerformClick();
        }

        // Sets a class row as the colour window leaves it.
        private static void Row(Form form, int row, string value, Color color, bool solid, bool outline)
        {
            // Sets the row's controls directly, bypassing the colour window; rows run 1 to 10, as
            // the controls lblSymbol1 to lblSymbol10 show.
            In<TextBox>(form, "txtNumFrom" + row).Text = value;
            In<Label>(form, "lblSymbol" + row).BackColor = color;
            In<CheckBox>(form, "chkSolid" + row).Checked = solid;
            In<CheckBox>(form, "chkOutline" + row).Checked = outline;
        }

        private static string Definition(params string[] lines)
        {
            // Each argument becomes one line: a header of layer, class type, field and class
            // count, a catch-all line of colour, fill, outline, shown and label, then one line per
            // class of colour, fill, outline, from, to and label, the layout the save test writes.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            File.WriteAllLines(path, lines);
            return path;
        }

        // The ward each graphic draws, with its symbol.
        private static Dictionary<string, Symbol> Drawn(App app)
        {
            Row[] rows = ((FeatureLayer)app.Map.Map.FindByName("wards")).Table.GetRows().ToArray();
            // Each graphic is matched to the ward row whose Geometry compares equal with ==;
            // Single fails if no row or several rows match, and ToDictionary fails if two graphics
            // draw the same ward.
            return app.Map.Graphics.ToDictionary(graphic => (string)rows.Single(row => row.Geometry == graphic.Geometry).Values["NAME"], graphic => graphic.Symbol);
        }

        private static IEnumerable<ImageOverlay> Overlays(App app)
        {
            return app.Map.Map.ChildItems.OfType<ImageOverlay>();
        }

        [Fact]
        public void SymbolFieldsFollowTheClassification()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    app.Get<TabControl>("tabControl1").SelectedIndex = 4;
                    Ui.Choose(app.Get<ComboBox>("cmbSelectLayer4"), "wards");
                    // At first all four fields are offered; choosing 数値分類 drops the text field
                    // NAME.
                    Assert.Equal(new[] { "FID", "NAME", "POP", "AREA" }, app.Get<ComboBox>("cmbSelectItem2").Items.Cast<string>());
                    Ui.Choose(app.Get<ComboBox>("cmbClassType"), "数値分類");
                    Assert.Equal(new[] { "FID", "POP", "AREA" }, app.Get<ComboBox>("cmbSelectItem2").Items.Cast<string>());
                }
            });
        }

        [Fact]
        public void SymbolWindowOpensForTheChosenLayerAndADefinitionReadInItComesBackToTheTab()
        {
            Ui.Run(() =>
            {
                // The file's class type and field (数値分類, POP) differ from the window's (個別値分類,
                // NAME), which brings up the question answered Yes below.
                string file = Definition("wards,数値分類,POP,1", "Yellow,False,True,True,その他", "Blue,True,False,0,100000,少");
                using (var app = new App("wards", "stations"))
                {
                    app.Get<TextBox>("txtSymbolResize").Text = "abc";
                    // An unparseable legend size is refused before the window opens: the only text
                    // returned is the message, with no window caption.
                    Assert.Equal(new[] { "凡例表示サイズが不正です。" }, OpenWindow(app, "個別値分類", "NAME"));

                    // 70 scales the legend: the apply test expects a bitmap 0.7 times the class
                    // table's size.
                    app.Get<TextBox>("txtSymbolResize").Text = "70";
                    string shown = null;
                    List<string> texts = OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        shown = In<TextBox>(window, "txtLayerName").Text + "," + In<Label>(window, "lblClassType").Text + "," + In<TextBox>(window, "txtItemName").Text;
                        Press(window, "btnReadSymbolInfo");
                        // Cancel closes the window, yet the definition read before it still
                        // reaches the tab, as the asserts below show.
                        Press(window, "btnCancel");
                    }, Ui.FileName(file), Ui.Reply(DialogResult.Yes));
                    Assert.Equal(new[] { "シンボル定義", "シンボル定義情報を開く", "設定した定義情報と読み込んだ定義情報が異なりますが、設定を反映しますか。" }, texts);
                    Assert.Equal("wards,個別値分類,NAME", shown);
                    Assert.Equal("数値分類", app.Get<ComboBox>("cmbClassType").Text);
                    Assert.Equal("POP", app.Get<ComboBox>("cmbSelectItem2").Text);
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void SymbolWindowRefusesPointAndLineLayers()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations", "roads"))
                {
                    foreach (string[] refusal in new[] { new[] { "stations", "ポイント図形には未対応です。" }, new[] { "roads", "ライン図形には未対応です。" } })
                    {
                        // gp_ParamInfo holds layer, class type, field and legend size separated by
                        // commas; setting it directly opens the window for point and line layers
                        // that the symbol tab's combo does not list.
                        frmSymbolDefine.gp_ParamInfo = refusal[0] + ",個別値分類,NAME,70";
                        using (var window = new frmSymbolDefine())
                            Assert.Equal(new[] { "シンボル定義", refusal[1] }, Ui.Answer(() => window.ShowDialog(), form => { }, Ui.Ok));
                    }
                }
            });
        }

        [Fact]
        public void ClassRowsFollowTheCountAndTheColourWindowSetsARow()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    var seeds = new List<string>();
                    Func<Form, string> checkedButtons = dialog => string.Join(",", Ui.All(dialog).OfType<RadioButton>().Where(button => button.Checked).Select(button => button.Name).OrderBy(name => name));
                    List<string> texts = OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        In<NumericUpDown>(window, "nudClassCount").Value = 3;
                        // Only the first three of the ten class rows show after the count is set
                        // to 3.
                        Assert.Equal(new[] { true, true, true, false, false, false, false, false, false, false }, Enumerable.Range(1, 10).Select(row => In<Label>(window, "lblSymbol" + row).Visible));
                        Label symbol = In<Label>(window, "lblSymbol2");
                        // Each click opens the colour window: the first comes seeded with the
                        // defaults Yellow and solid-with-outline, sets Blue solid and confirms;
                        // the second comes seeded with the row's new Blue solid, picks Red and
                        // cancels, so the row keeps Blue.
                        Ui.Raise(symbol, "OnClick", EventArgs.Empty);
                        Ui.Raise(symbol, "OnClick", EventArgs.Empty);
                        Assert.Equal(Color.Blue, symbol.BackColor);
                        // The solid style leaves fill checked and outline unchecked.
                        Assert.True(In<CheckBox>(window, "chkSolid2").Checked);
                        Assert.False(In<CheckBox>(window, "chkOutline2").Checked);
                        // The third colour window checks its own validation: no style selected
                        // gives the no-fill-method message, a style with no colour gives the
                        // no-colour message, and Cancel then closes it.
                        Ui.Raise(In<Label>(window, "lblSymbol3"), "OnClick", EventArgs.Empty);
                        Press(window, "btnCancel");
                    }, colour =>
                    {
                        seeds.Add(checkedButtons(colour));
                        In<RadioButton>(colour, "rdoBlue").Checked = true;
                        In<RadioButton>(colour, "rdoSolid").Checked = true;
                        Press(colour, "btnOk");
                    }, colour =>
                    {
                        seeds.Add(checkedButtons(colour));
                        In<RadioButton>(colour, "rdoRed").Checked = true;
                        Press(colour, "btnCancel");
                    }, colour =>
                    {
                        // Unchecking a radio button leaves its group with nothing selected, which
                        // is the state each OK press below is refused in.
                        In<RadioButton>(colour, "rdoSolidOutline").Checked = false;
                        Press(colour, "btnOk");
                        In<RadioButton>(colour, "rdoSolid").Checked = true;
                        In<RadioButton>(colour, "rdoYellow").Checked = false;
                        Press(colour, "btnOk");
                        Press(colour, "btnCancel");
                    }, Ui.Ok, Ui.Ok);
                    // Names are sorted, so each entry lists the style and colour buttons in a
                    // fixed order whatever the control order.
                    Assert.Equal(new[] { "rdoSolidOutline,rdoYellow", "rdoBlue,rdoSolid" }, seeds);
                    Assert.Equal(new[] { "シンボル定義", "表示色選択", "表示色選択", "表示色選択", "塗り潰し方法が選択されていません。", "塗り潰し色が選択されていません。" }, texts);
                }
            });
        }

        [Fact]
        public void ApplyDrawsEachWardInItsClassAndShowsTheLegendAtTheTopLeft()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    Size table = Size.Empty;
                    OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        // Two classes, 港区 in blue and 新宿 in red, both solid; the catch-all row
                        // draws outline only.
                        In<NumericUpDown>(window, "nudClassCount").Value = 2;
                        Row(window, 1, "港区", Color.Blue, true, false);
                        Row(window, 2, "新宿", Color.Red, true, false);
                        In<CheckBox>(window, "chkSolidOther").Checked = false;
                        In<CheckBox>(window, "chkOutlineOther").Checked = true;
                        Press(window, "btnUpdate");
                        Press(window, "btnUpdate");
                        // The class table's size, read before Ok closes the window, is the size
                        // the legend bitmap is scaled from.
                        table = In<GroupBox>(window, "groupBox1").Size;
                        Press(window, "btnOk");
                    });

                    // Exact text: 新宿 matches no ward, so 新宿区 falls to その他.
                    Dictionary<string, Symbol> drawn = Drawn(app);
                    Assert.Same(Symbol.Fill.Solid.Blue, drawn["港区"]);
                    // The wards in no class get the catch-all's default Yellow, drawn as an
                    // outline.
                    Assert.Equal(new[] { "千代田区", "中央区", "新宿区", "文京区", "台東区" }, drawn.Where(ward => ward.Value == Symbol.Fill.Outline.Yellow).Select(ward => ward.Key));

                    ImageOverlay legend = Overlays(app).Single();
                    Assert.Equal("wards_Symbol", legend.Name);
                    Assert.Equal(DisplayPosition.TopLeft, legend.DisplayPosition);
                    using (var picture = new Bitmap(Legend))
                        Assert.Equal(new Size((int)(table.Width * 0.7), (int)(table.Height * 0.7)), picture.Size);
                }
                File.Delete(Legend);
            });
        }

        [Fact]
        public void RangesAreInclusiveOthersFollowTheirCheckAndARowWithNoStyleIsRefused()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    List<string> texts = OpenWindow(app, "数値分類", "POP", window =>
                    {
                        In<NumericUpDown>(window, "nudClassCount").Value = 2;
                        // Row 1 covers 169179 to 240069 in green outline; row 2 covers 0 to 100000
                        // in red with neither fill nor outline.
                        Row(window, 1, "169179", Color.Green, false, true);
                        In<TextBox>(window, "txtNumTo1").Text = "240069";
                        Row(window, 2, "0", Color.Red, false, false);
                        In<TextBox>(window, "txtNumTo2").Text = "100000";
                        In<CheckBox>(window, "chkOutlineOther").Checked = true;
                        // A class row with no style is refused on Update, which then draws
                        // nothing, and again on Ok, which leaves the window open.
                        Press(window, "btnUpdate");
                        Assert.Empty(app.Map.Graphics);
                        Press(window, "btnOk");
                        Assert.True(window.Visible);

                        In<CheckBox>(window, "chkSolid2").Checked = true;
                        Press(window, "btnUpdate");
                        // With fill on row 2, 港区 and 新宿区 fall outside both ranges and take the
                        // catch-all Yellow outline.
                        Assert.Equal(new[] { "港区", "新宿区" }, Drawn(app).Where(ward => ward.Value == Symbol.Fill.Outline.Yellow).Select(ward => ward.Key));

                        // Unchecking the catch-all and confirming leaves those two wards undrawn.
                        In<CheckBox>(window, "chkOther").Checked = false;
                        Press(window, "btnOk");
                    }, Ui.Ok, Ui.Ok);
                    Assert.Equal(new[] { "シンボル定義", "塗潰または、枠線にチェックを行ってください。", "塗潰または、枠線にチェックを行ってください。" }, texts);
                    // 中央区's POP of 169179 equals row 1's lower bound and is still drawn green, so
                    // the bounds are inclusive; 千代田区's 66680 falls into row 2.
                    Assert.Equal(new Dictionary<string, Symbol>
                    {
                        { "千代田区", Symbol.Fill.Solid.Red },
                        { "中央区", Symbol.Fill.Outline.Green },
                        { "文京区", Symbol.Fill.Outline.Green },
                        { "台東区", Symbol.Fill.Outline.Green },
                    }, Drawn(app));
                }
                File.Delete(Legend);
            });
        }

        [Fact]
        public void SaveWritesTheHeaderTheCatchAllAndOneLinePerShownClass()
        {
            Ui.Run(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
                using (var app = new App("wards", "stations"))
                {
                    List<string> texts = OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        In<NumericUpDown>(window, "nudClassCount").Value = 2;
                        Row(window, 1, "港区", Color.Blue, true, false);
                        In<TextBox>(window, "txtLabel1").Text = "港";
                        Row(window, 2, "新宿区", Color.Red, true, true);
                        In<CheckBox>(window, "chkSolidOther").Checked = true;
                        In<CheckBox>(window, "chkOutlineOther").Checked = false;
                        Press(window, "btnSaveSymbolInfo");
                        Press(window, "btnCancel");
                    }, Ui.FileName(file), Ui.Ok);
                    // texts[2] is the confirmation that follows the window caption and the save
                    // dialog, with the path after a line break.
                    Assert.Equal("シンボル定義情報を保存しました。\r\n" + file, texts[2]);
                    // The header ends with the class count 2; the catch-all keeps its default
                    // Yellow and その他 label with its shown flag True; each 個別値分類 class line has an
                    // empty to field, and row 2, with no label, ends in an empty field.
                    Assert.Equal(new[] { "wards,個別値分類,NAME,2", "Yellow,True,False,True,その他", "Blue,True,False,港区,,港", "Red,True,True,新宿区,," }, File.ReadAllLines(file));
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void ReadFillsTheWindowFromADefinition()
        {
            Ui.Run(() =>
            {
                // The catch-all line reads as colour, fill, outline, shown and label, so chkOther
                // comes back unchecked and chkOutlineOther checked.
                string file = Definition("wards,個別値分類,NAME,2", "Green,False,True,False,他", "Blue,True,False,港区,,港", "Red,False,True,新宿区,,新");
                using (var app = new App("wards", "stations"))
                {
                    OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        Press(window, "btnReadSymbolInfo");
                        Assert.Equal(2, In<NumericUpDown>(window, "nudClassCount").Value);
                        Assert.Equal(Color.Green, In<Label>(window, "lblSymbolOther").BackColor);
                        Assert.False(In<CheckBox>(window, "chkOther").Checked);
                        Assert.True(In<CheckBox>(window, "chkOutlineOther").Checked);
                        Assert.Equal("他", In<TextBox>(window, "txtLabelOther").Text);
                        Assert.Equal(new[] { "港区", "港", "Blue", "True", "False" }, new[] { In<TextBox>(window, "txtNumFrom1").Text, In<TextBox>(window, "txtLabel1").Text, In<Label>(window, "lblSymbol1").BackColor.Name, In<CheckBox>(window, "chkSolid1").Checked.ToString(), In<CheckBox>(window, "chkOutline1").Checked.ToString() });
                        Assert.Equal(new[] { "新宿区", "新", "Red", "False", "True" }, new[] { In<TextBox>(window, "txtNumFrom2").Text, In<TextBox>(window, "txtLabel2").Text, In<Label>(window, "lblSymbol2").BackColor.Name, In<CheckBox>(window, "chkSolid2").Checked.ToString(), In<CheckBox>(window, "chkOutline2").Checked.ToString() });
                        // Row 3 stays hidden because the file's class count is 2.
                        Assert.False(In<Label>(window, "lblSymbol3").Visible);
                        Press(window, "btnCancel");
                    }, Ui.FileName(file));
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void ReadRefusesALayerOrFieldThatDoesNotFitAndAsksBeforeTakingAnother()
        {
            Ui.Run(() =>
            {
                // Five files fail in different ways: a layer not on the map, stations which is on
                // the map yet gets the same refusal, a field wards lacks, the text field NAME
                // under 数値分類, and a valid numeric definition that differs from the window's
                // settings.
                string[] files =
                {
                    Definition("parks,個別値分類,NAME,1"),
                    Definition("stations,個別値分類,NAME,1"),
                    Definition("wards,個別値分類,CODE,1"),
                    Definition("wards,数値分類,NAME,1"),
                    Definition("wards,数値分類,POP,1", "Yellow,True,False,True,その他", "Blue,True,False,1,2,x"),
                };
                using (var app = new App("wards", "stations"))
                {
                    string afterNo = null;
                    List<string> texts = OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        // Six reads, each answered by a file name and then an Ok or a reply; the
                        // fifth and sixth both read files[4], answered No and then Yes.
                        for (int read = 0; read < 6; read++)
                        {
                            Press(window, "btnReadSymbolInfo");
                            // Index 4 is the fifth read, the one answered No.
                            if (read == 4)
                                afterNo = In<TextBox>(window, "txtItemName").Text + "," + In<Label>(window, "lblClassType").Text;
                        }
                        Assert.Equal("POP,数値分類", In<TextBox>(window, "txtItemName").Text + "," + In<Label>(window, "lblClassType").Text);
                        // Yes takes the file's numeric class, so txtNumTo1 gets its to value 2 and
                        // is shown.
                        Assert.Equal("2", In<TextBox>(window, "txtNumTo1").Text);
                        Assert.True(In<TextBox>(window, "txtNumTo1").Visible);
                        Press(window, "btnCancel");
                    }, Ui.FileName(files[0]), Ui.Ok, Ui.FileName(files[1]), Ui.Ok, Ui.FileName(files[2]), Ui.Ok, Ui.FileName(files[3]), Ui.Ok,
                        Ui.FileName(files[4]), Ui.Reply(DialogResult.No), Ui.FileName(files[4]), Ui.Reply(DialogResult.Yes));
                    string question = "設定した定義情報と読み込んだ定義情報が異なりますが、設定を反映しますか。";
                    // Each refusal names the missing layer or field after a line break; the
                    // captions of the window and the open dialog are filtered out.
                    Assert.Equal(new[] { "指定のレイヤが見つかりません。\r\nparks", "指定のレイヤが見つかりません。\r\nstations", "指定の項目が見つかりません。\r\nCODE", "指定の項目が見つかりません。\r\nNAME", question, question },
                        texts.Where(text => text != "シンボル定義" && text != "シンボル定義情報を開く"));
                    // No leaves the window's own field and class type in place.
                    Assert.Equal("NAME,個別値分類", afterNo);
                }
                foreach (string file in files)
                    File.Delete(file);
            });
        }

        [Fact]
        public void ClearSymbolsRemovesTheGraphicsAndTheLegend()
        {
            Ui.Run(() =>
            {
                using (var app = new App("wards", "stations"))
                {
                    OpenWindow(app, "個別値分類", "NAME", window =>
                    {
                        // Row 1 plus an outlined catch-all is enough for Ok to draw graphics and
                        // add one legend overlay.
                        Row(window, 1, "港区", Color.Blue, true, false);
                        In<CheckBox>(window, "chkOutlineOther").Checked = true;
                        Press(window, "btnOk");
                    });
                    Assert.NotEmpty(app.Map.Graphics);
                    Assert.Single(Overlays(app));

                    // The symbol tab's clear button removes both the graphics and the legend
                    // overlay.
                    app.Get<Button>("btnClearSelection5").PerformClick();
                    Assert.Empty(app.Map.Graphics);
                    Assert.Empty(Overlays(app));
                }
                File.Delete(Legend);
            });
        }
    }
}
