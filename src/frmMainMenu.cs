/*
 * Dockable ArcGIS Explorer panel that lists the active map's feature layers and offers five tabs:
 * layer information, attribute queries, an Excel export of a layer's attributes plus a map
 * picture, map searches by drawn polygon or buffered point, and a symbol definition window. Each
 * tab change calls pLayerListUp, which rebuilds the layer list box and combo boxes from the map.
 * Search handlers fill a grid with the matching rows and join their ObjectIDs into a query
 * definition. They then call pGraphicsDelMap, pZoomToTargetLayer and pGraphicsAddMap, in that
 * order, to clear the old highlight, zoom and highlight the matches. Each handler catches its own
 * errors and shows them in a message box titled with constMessageTitle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ESRI.ArcGISExplorer.Drawing;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Data;

using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Application = ESRI.ArcGISExplorer.Application.Application;

namespace ElsaTia
{
    /// <summary>
    /// メインメニューフォーム
    /// 属性検索・表示・印刷機能
    /// </summary>
    
    public partial class frmMainMenu : ESRI.ArcGISExplorer.Application.DockWindow
    {
        // クラスまたはモジュールレベル変数定義
        string constMessageTitle = "ArcGIS Explorer Introduction Tool";


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks></remarks>
        public frmMainMenu()
        {
            // Builds the controls from the designer part and wires every event handler, including
            // Load, which runs frmMainMenu_Load. It must run before any control field is used.
            InitializeComponent();
        }

        /// <summary>
        /// フォーム読込時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMainMenu_Load(object sender, EventArgs e)
        {
            // The first layer scan runs at load, so the lists are filled before the user opens any
            // tab. pLayerListUp catches and reports its own exceptions.
            try
            {
                //レイヤ一覧の表示
                pLayerListUp();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmMainMenu_Load" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "レイヤ一覧表示処理"
        /// <summary>
        /// レイヤ一覧を表示する処理
        /// </summary> 
        private void pLayerListUp()
        {
            try
            {
                // Processes pending window messages before the lists are cleared and refilled, so
                // queued repaints happen first.
                System.Windows.Forms.Application.DoEvents();

                //レイヤ一覧表初期化
                lstLayerName.Items.Clear();

                //コンボボックスの選択項目初期化
                cmbSelectLayer.Items.Clear();
                // All four layer combo boxes and the list box are emptied first, so a rebuilt list
                // never keeps names of layers that have left the map since the previous scan.
                cmbSelectLayer2.Items.Clear();
                cmbSelectLayer3.Items.Clear();
                cmbSelectLayer4.Items.Clear();

                // intCnt counts the feature layers found. It decides below whether the single
                // layer is preselected.
                int intCnt = 0;
                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                MapItemCollection pMapItemCollection = pMapDisplay.Map.ChildItems;

                // Only the map's direct child items are walked. The exact runtime type name is
                // compared, so only items whose class is FeatureLayer itself are listed; other map
                // items, such as image overlays, are skipped.
                foreach (MapItem pMapItem in pMapItemCollection)
                {
                    //地物レイヤの場合
                    if (pMapItem.GetType().ToString().Trim() == "ESRI.ArcGISExplorer.Mapping.FeatureLayer")
                    {
                        // The same name goes into the list box and into the first three combo
                        // boxes in the same order, so their item indexes correspond.
                        lstLayerName.Items.Add(pMapItem.Name);

                        //コンボボックスの選択項目設定
                        cmbSelectLayer.Items.Add(pMapItem.Name);

                        cmbSelectLayer2.Items.Add(pMapItem.Name);
                        cmbSelectLayer3.Items.Add(pMapItem.Name);

                        // The layer is looked up again by name to read its geometry type. Only
                        // polygon layers go into cmbSelectLayer4, the symbol tab's layer list, so
                        // its indexes can differ from the other three lists.
                        FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(pMapItem.Name);
                        if (pFeatureLayer.GeometryType == GeometryType.Polygon)
                            cmbSelectLayer4.Items.Add(pMapItem.Name);

                        intCnt = intCnt + 1;
                    }
                }
              
                // With exactly one feature layer, every list selects index 0. Setting
                // SelectedIndex raises the SelectedIndexChanged handlers: lstLayerName zooms to
                // and highlights the layer, and cmbSelectLayer and cmbSelectLayer4 fill their
                // attribute lists. With zero or several layers nothing is preselected.
                if (intCnt == 1)
                //表示レイヤが1件の場合は自動で選択状態とする
                {
                    lstLayerName.SelectedIndex = 0;
                    cmbSelectLayer.SelectedIndex = 0;
                    cmbSelectLayer2.SelectedIndex = 0;
                    cmbSelectLayer3.SelectedIndex = 0;
                    // cmbSelectLayer4 is empty when the single layer is not a polygon layer, and
                    // selecting index 0 of an empty list would throw.
                    if (cmbSelectLayer4.Items.Count > 0)
                        cmbSelectLayer4.SelectedIndex = 0;
                }

                // Repaints the panel now so the rebuilt lists appear before control returns.
                this.Update();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmMainMenu_Load" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region "タブ切替処理"

        /// <summary>
        /// タブ切り替え時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each branch rescans the layers for the tab just shown and resets that tab's own
                // inputs. Indexes 0 to 4 follow the page order set in the designer.
                if (tabControl1.SelectedIndex == 0)
                //「レイヤ情報」タブ選択時
                {
                    // The property list is emptied before the rescan because the previously shown
                    // layer may no longer be in the map.
                    lstLayerProperty.Items.Clear();

                    pLayerListUp();
                }

                if (tabControl1.SelectedIndex == 1)
                //「属性検索」タブ選択時
                {
                    //選択レイヤの各種情報初期化
                    cmbSelectItem.Items.Clear();
                    // Attribute items and result columns are cleared before pLayerListUp, so
                    // nothing from a previous search remains. The operator list is rebuilt
                    // afterwards.
                    dataGridView1.Columns.Clear();

                    pLayerListUp();

                    //検索タイプ作成
                    cmbSelectQueryType.Items.Clear();
                    // btnExecuteQuery_Click matches these six entries by their exact text.
                    // Changing any of these strings also requires changing its switch cases and
                    // its no-condition checks.
                    cmbSelectQueryType.Items.Add("=");
                    cmbSelectQueryType.Items.Add("<>");
                    cmbSelectQueryType.Items.Add("<");
                    cmbSelectQueryType.Items.Add(">");
                    cmbSelectQueryType.Items.Add("Like");
                    cmbSelectQueryType.Items.Add("全件表示（検索条件無し）");

                    //検索値初期化
                    txtQueryString.Text = "";
                }


                if (tabControl1.SelectedIndex == 2)
                //「属性一覧印刷」タブ選択時
                {
                    pLayerListUp();
                }

                if (tabControl1.SelectedIndex == 3)
                //「マップ検索」タブ選択時
                {
                    pLayerListUp();

                    // The grid and the buffer size are reset on every visit to the map search tab,
                    // so an earlier polygon or buffer result is not shown again.
                    dataGridView2.Columns.Clear();
                    txtBufferSize.Text = string.Empty;
                }

                if (tabControl1.SelectedIndex == 4)
                //「シンボル」タブ選択時
                {
                    // The symbol tab's item list is cleared before the rescan, so it is refilled
                    // only from the layer chosen afterwards.
                    cmbSelectItem2.Items.Clear();

                    pLayerListUp();

                    //選択レイヤの各種情報初期化
                    cmbClassType.Items.Clear();
                    // Index 0 is unique-value classification and index 1 numeric classification;
                    // the symbol tab handlers test SelectedIndex == 1 to offer only numeric
                    // columns. Setting SelectedIndex here raises
                    // cmbClassType_SelectedIndexChanged, which rebuilds cmbSelectItem2 when a
                    // symbol layer is already chosen.
                    cmbClassType.Items.Add("個別値分類");
                    cmbClassType.Items.Add("数値分類");
                    cmbClassType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("tabControl1_SelectedIndexChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        #region "レイヤ情報"

        /// <summary>
        /// レイヤ一覧表でレイヤ選択時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstLayerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            //'レイヤ情報取得処理

            try
            {
                // An empty or blank selection ends the handler without touching the map or the
                // property list.
                if (lstLayerName.Text.Trim() == string.Empty)
                {
                    return;
                }

                string strSelectLayerName = lstLayerName.Text.Trim();

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                // The cast assumes the name resolves to a FeatureLayer. Anything else throws and
                // is reported by the catch below.
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(strSelectLayerName);

                lstLayerProperty.Items.Clear();
                lstLayerProperty.Items.Add("レイヤ名：" + pFeatureLayer.Name);
                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;
                // GetRows returns every row of the table. Its count is shown as the data count,
                // and the same collection is drawn as red graphics at the end.
                ESRI.ArcGISExplorer.Data.RowCollection pRC = pTable.GetRows();
                lstLayerProperty.Items.Add("データ数：" + pRC.Count.ToString());
                lstLayerProperty.Items.Add("座標系　：" + pFeatureLayer.CoordinateSystem.ToString());
                lstLayerProperty.Items.Add("表示単位：" + pFeatureLayer.CoordinateSystem.Unit.ToString());
                lstLayerProperty.Items.Add("データ名：" + pFeatureLayer.DataSourceProperties.Path);

                // The order matters. Old graphics are removed, the map zooms to a temporary copy
                // of the whole layer (flag 0), and only then is each feature drawn, so the
                // highlight appears at the new extent.
                pGraphicsDelMap();
                pZoomToTargetLayer(0, pFeatureLayer);
                pGraphicsAddMap(pRC, pFeatureLayer);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("lstLayerName_SelectedIndexChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        #region "属性検索"

        /// <summary>
        /// レイヤ選択変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSelectLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Dependent inputs are reset before the empty check. A cleared layer choice
                // therefore also leaves the item, operator, value and result controls empty.
                cmbSelectItem.Items.Clear();
                cmbSelectQueryType.SelectedIndex = -1;
                txtQueryString.Text = "";
                dataGridView1.Columns.Clear();

                if (cmbSelectLayer.Text.Trim() == string.Empty)
                {
                    return;
                }

                string strSelectLayerName = cmbSelectLayer.Text.Trim();

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(strSelectLayerName);
                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;
                ColumnCollection pCC = pTable.Columns;

                // Only String, Double, Integer, Single and SmallInteger columns are offered.
                // btnExecuteQuery_Click classifies this same set as text (flag 0) or numeric (flag
                // 1), so dates, geometry and other types never appear.
                foreach (Column pColumn in pCC)
                {
                    if ((pColumn.Type == ColumnType.String || pColumn.Type == ColumnType.Double ||
                        pColumn.Type == ColumnType.Integer || pColumn.Type == ColumnType.Single || pColumn.Type == ColumnType.SmallInteger))
                    {
                        cmbSelectItem.Items.Add(pColumn.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("cmbSelectLayer_SelectedIndexChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 属性検索実行ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecuteQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The four checks run in order and stop at the first missing input. The
                // no-condition operator skips the item, operator and value checks, so a full
                // listing needs only a layer.
                if (cmbSelectLayer.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("レイヤが選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (cmbSelectItem.Text.Trim() == string.Empty && cmbSelectQueryType.Text.Trim() != "全件表示（検索条件無し）")
                {
                    MessageBox.Show("属性項目が選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (cmbSelectQueryType.Text.Trim() == string.Empty && cmbSelectQueryType.Text.Trim() != "全件表示（検索条件無し）")
                {
                    MessageBox.Show("検索条件式が選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (txtQueryString.Text.Trim() == string.Empty && cmbSelectQueryType.Text.Trim() != "全件表示（検索条件無し）")
                {
                    MessageBox.Show("検索条件値が入力されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // intTypeFlag records the chosen column's kind: 0 is text, 1 is numeric, 9 is not
                // found or unsupported. intSQflag stays 9 until a where clause is built. intEX
                // counts output rows, so grid columns are created only for the first row.
                int intCnt = 0;
                int intEX = 0;
                int intTypeFlag = 9;
                int intSQflag = 9;
                string strSelectLayerName = cmbSelectLayer.Text.Trim();

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(strSelectLayerName);
                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;

                Filter pQueryFilter = new Filter();

                ColumnCollection pCC = pTable.Columns;
                // Looks for the column whose name equals the chosen item. The loop breaks at the
                // first name match whatever its type, so a column of an unsupported type leaves
                // intTypeFlag at 9.
                foreach (Column pColumn in pCC)
                {
                    if (pColumn.Name == cmbSelectItem.Text.Trim())
                    {
                        if (pColumn.Type == ColumnType.String )
                        {
                            intTypeFlag = 0;
                            break;
                        }
                        if (pColumn.Type == ColumnType.Double)
                        {
                            intTypeFlag = 1;
                            break;
                        }
                        if (pColumn.Type == ColumnType.Integer)
                        {
                            intTypeFlag = 1;
                            break;
                        }
                        if (pColumn.Type == ColumnType.Single)
                        {
                            intTypeFlag = 1;
                            break;
                        }
                        if (pColumn.Type == ColumnType.SmallInteger)
                        {
                            intTypeFlag = 1;
                            break;
                        }
                        break;
                    }
                }

                // A missing or unsupported column is rejected, except for the full listing, which
                // uses no column.
                if (intTypeFlag == 9 && cmbSelectQueryType.Text.Trim() != "全件表示（検索条件無し）")
                {
                    MessageBox.Show("検索項目に不整合があります。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //検索条件値（文字列は引用符をエスケープ、数値は数値として解釈できる場合のみ使用）
                string strQueryValue = txtQueryString.Text.Trim().Replace("'", "''");
                // strQueryValue doubles single quotes for text literals, so it's becomes 'it''s'.
                // The numeric parse uses the invariant culture with Float style: 1.5 and -2e3
                // parse, 1,5 fails. The parse result only decides whether a numeric clause is
                // built; the clause itself uses the trimmed text.
                double dblQueryValue = 0;
                bool blnNumericValue = double.TryParse(txtQueryString.Text.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dblQueryValue);

                // Builds the where clause from the operator and the column kind. For example,
                // numeric column POP with < and 500 gives POP < 500, and text column NAME with
                // Like and abc gives NAME LIKE '%abc%'. Unfitting cases leave intSQflag at 9: < or
                // > on text, Like on numbers, or a numeric comparison whose value fails to parse.
                switch (cmbSelectQueryType.Text.Trim())
                 {
                     case "=":
                         if (intTypeFlag == 0)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " = '" + strQueryValue + "'";
                             intSQflag = 0;
                         }
                         else if (blnNumericValue)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " = " + txtQueryString.Text.Trim();
                             intSQflag = 0;
                         }
                         break;
                     case "<>":
                         if (intTypeFlag == 0)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " <> '" + strQueryValue + "'";
                             intSQflag = 0;
                         }
                         else if (blnNumericValue)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " <> " + txtQueryString.Text.Trim();
                             intSQflag = 0;
                         }
                         break;
                     case "<":
                         if (intTypeFlag == 1 && blnNumericValue)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " < " + txtQueryString.Text.Trim();
                             intSQflag = 0;
                         }
                         break;
                     case ">":
                         if (intTypeFlag == 1 && blnNumericValue)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " > " + txtQueryString.Text.Trim();
                             intSQflag = 0;
                         }
                         break;
                     case "Like":
                         if (intTypeFlag == 0)
                         {
                             pQueryFilter.WhereClause = cmbSelectItem.Text + " LIKE '%" + strQueryValue + "%'";
                             intSQflag = 0;
                         }
                         break;
                     case "全件表示（検索条件無し）":
                         // An empty where clause makes the search return every row of the table.
                         pQueryFilter.WhereClause = string.Empty;
                         intSQflag = 0;
                         break;
                 }

                 // Rejects operator and column combinations for which no clause was built above.
                 if (intSQflag == 9)
                 {
                     MessageBox.Show("検索条件式に不整合があります。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     return;
                 }

                 int intColCnt = 0;
                 string strID = string.Empty;
                 // objRow has one slot per table column, geometry included. Each row fills only
                 // the first intCnt slots, because geometry columns are skipped.
                 object[] objRow = new object[pTable.Columns.Count];

                 // Grid columns and rows are cleared before the search, so headers from a
                 // different layer never mix with the new result.
                 dataGridView1.Columns.Clear();
                 dataGridView1.Rows.Clear();
                 ESRI.ArcGISExplorer.Data.RowCollection pAttr = pTable.Search(pQueryFilter);
                 if (pAttr.Count > 0)
                 {
                     foreach (Row pResult in pAttr)
                     {
                         intColCnt = 0;
                         intCnt = 0;
                         // intColCnt indexes pResult.Values across all table columns, while intCnt
                         // counts only non-geometry columns and indexes the grid. With columns
                         // OBJECTID, Shape and NAME, Values[0] goes to grid column 0 and Values[2]
                         // to grid column 1.
                         foreach (Column pColumn in pResult.Table.Columns)
                         {
                             if (pColumn.Type == ColumnType.Geometry)
                             {
                                 //何もしない
                             }
                             else
                             {
                                 //属性用のDataGridViewの追加処理
                                 if (intEX == 0)
                                 {
                                     // Grid columns are created only while handling the first
                                     // result row (intEX 0). They are named No0, No1 and so on,
                                     // with the field name as the header text.
                                     dataGridView1.Columns.Add("No" + intCnt.ToString(), pColumn.Name);
                                     dataGridView1.Columns[intCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                 }

                                 objRow[intCnt] = pResult.Values[intColCnt];

                                 intCnt = intCnt + 1;
                             }

                             intColCnt = intColCnt + 1;
                         }

                         // ObjectIDs are joined with commas (3, 7 and 12 become 3,7,12) for the IN
                         // list of the query definition below.
                         if (strID == string.Empty)
                         {
                             strID = pResult.ObjectID.ToString();
                         }
                         else
                         {
                             strID = strID + "," + pResult.ObjectID.ToString();
                         }

                         //Cells Values 
                         dataGridView1.Rows.Add(objRow);


                         intEX = intEX + 1;
                     }

                     //DataGridView選択項目クリア
                     dataGridView1.ClearSelection();

                     //属性値From属性テーブル結合による地物レイヤの作成処理
                     FeatureLayer pNewFeatureLayer = new FeatureLayer(pFeatureLayer.DataSourceProperties);
                     // A new layer over the same data source is limited to the found ObjectIDs,
                     // for example <ObjectID column> in (3,7,12), so pZoomToTargetLayer with flag
                     // 1 zooms to the matches rather than to the whole layer.
                     pNewFeatureLayer.QueryDefinition = string.Format("{0} in ({1})", pTable.Columns.ObjectIDColumnName, strID);
                    
                     // Connect must succeed before the restricted layer can be zoomed to. The
                     // graphics are drawn from pAttr with the original layer, so each graphic's
                     // tag refers to the layer the user chose.
                     if (pNewFeatureLayer.Connect())
                     {
                         //マップグラフィックスの削除
                         pGraphicsDelMap();

                         //指定レイヤにズーム
                         pZoomToTargetLayer(1, pNewFeatureLayer);

                         //マップへグラフィックスの描画
                         pGraphicsAddMap(pAttr, pFeatureLayer);

                     }
                     else
                     {
                         MessageBox.Show("検索結果表示に失敗しました。"  , constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     }


                 }
                 else
                 {
                     // The message shows the where clause that was run, so the user can see which
                     // condition found nothing.
                     MessageBox.Show("条件に一致するデータがありませんでした。" + "\r\n" + "条件：" + pQueryFilter.WhereClause, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     return;
                 }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnExecuteQuery_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 検索結果表示DataGridViewいずれかのセルをクリックした際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try 
            {
                //見出しをクリックした場合は処理しない
                if (e.RowIndex < 0)
                {
                    return;
                }

                //データ件数なしの場合はスルー
                if (dataGridView1.Rows.Count < 1)
                {
                    return;
                }

                // Header clicks give RowIndex -1 and were ignored above. The first grid cell's
                // value is parsed as an integer and passed to GetRow as the ObjectID, so the first
                // non-geometry column must hold the ObjectID. A non-integer value throws and
                // reaches the catch.
                string strID = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                // The row is looked up in the layer currently chosen in cmbSelectLayer. Changing
                // that choice clears the grid, so the visible rows come from that layer.
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer.Text.Trim());

                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;

                ESRI.ArcGISExplorer.Data.Row pTargetRow = pTable.GetRow(int.Parse(strID));
                Geometry pGeometry = pTargetRow.Geometry;

                //マップグラフィックスの削除
                pGraphicsDelMap();

                //マップへグラフィックスの描画
                pMapDisplay.ZoomTo(pGeometry);
                // After zooming to the single feature, the geometry-only overload draws it without
                // an ObjectID tag.
                pGraphicsAddMap(pGeometry, pFeatureLayer);


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("dataGridView1_CellClick" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion


        #region "印刷機能"

        /// <summary>
        /// 属性一覧印刷実行ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen layer the handler returns before Excel is started.
                if (cmbSelectLayer2.Text.Trim() == string.Empty)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                // The application, workbook collection, workbook, sheet and range are each
                // obtained in their own try block and released in the matching finally, in reverse
                // order. Their runtime wrappers are therefore freed even when a later step throws.
                Excel.Application objApp = null;

                try
                {
                    //Excelアプリケーションオブジェクトの作成
                    objApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    // Excel is made visible and is not quit at the end. Only the wrappers are
                    // released, so the workbook stays open for the user.
                    objApp.Visible = true;

                    Excel.Workbooks objBooks = null;

                    try
                    {
                        objBooks = objApp.Workbooks;

                        Excel.Workbook objBook = null;

                        try
                        {

                            // Adds a blank workbook. Its active sheet receives the attributes and
                            // the map picture.
                            objBook = objBooks.Add(string.Empty);

                            Excel.Worksheet objSheet = null;

                            try
                            {
                                objSheet = (Excel.Worksheet)objBook.ActiveSheet;

                                Excel.Range objDst = null;

                                try
                                {

                                    //画面更新を無効化
                                    objApp.ScreenUpdating = false;

                                    // Screen updating, turned off just above, is turned back on
                                    // only in the save block further down.
                                    MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                                    FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer2.Text.Trim());

                                    ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;

                                    // A filter with no condition makes Search return every row of
                                    // the layer.
                                    Filter pQueryFilter = new Filter();


                                    ESRI.ArcGISExplorer.Data.RowCollection pAttr = pTable.Search(pQueryFilter);

                                    if (pAttr.Count > 0)
                                    {

                                        // intRC is the sheet row being written and intCnt the
                                        // sheet column, both starting at 1 because Excel cells are
                                        // 1-based. intColCnt indexes Values across all table
                                        // columns, geometry included.
                                        int intEX = 0;
                                        int intColCnt = 0;
                                        int intCnt = 1;
                                        int intRC = 1;

                                        foreach (Row pResult in pAttr)
                                        {
                                            intColCnt = 0;
                                            intCnt = 1;

                                            foreach (Column pColumn in pResult.Table.Columns)
                                            {
                                                //図形属性は出力しない
                                                if (pColumn.Type == ColumnType.Geometry)
                                                {
                                                    //何もしない
                                                }
                                                else
                                                {
                                                    // Headers go into row 1 only for the first feature,
                                                    // and after the first header cell intRC moves to 2.
                                                    // With two features and three attribute columns, the
                                                    // headers fill row 1, the features fill rows 2 and
                                                    // 3, and intRC ends at 4.
                                                    if (intEX == 0)
                                                    {
                                                        objDst = (Excel.Range)objSheet.Cells[1, intCnt];
                                                        objDst.Value2 = pColumn.Name;

                                                        if(intCnt == 1)
                                                            intRC = intRC + 1;
                                                    }
                                                
                                                    objDst = (Excel.Range)objSheet.Cells[intRC, intCnt];
                                                    // Values[intColCnt] uses the index over all columns,
                                                    // so a skipped geometry column doesn't push values
                                                    // into the wrong sheet column.
                                                    objDst.Value2 = pResult.Values[intColCnt];

                                                    intCnt = intCnt + 1;
                                                }

                                                intColCnt = intColCnt + 1;
                                            }

                                            intEX = intEX + 1;
                                            intRC = intRC + 1;
                                        }

                                        //マップグラフィックスの削除
                                        pGraphicsDelMap();

                                        //指定レイヤにズーム
                                        pZoomToTargetLayer(0, pFeatureLayer);
                                        // The map is zoomed to the whole layer and the features
                                        // are drawn before the capture. This one-second pause and
                                        // the DoEvents below give the display time to redraw
                                        // before GetBitmap.
                                        System.Threading.Thread.Sleep(1000);

                                        //マップへグラフィックスの描画
                                        pGraphicsAddMap(pAttr, pFeatureLayer);
                                        System.Windows.Forms.Application.DoEvents();

                                        //画像をExcelシート上に張り付けるため一時的に保存
                                        string strTmpPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\_talvonixPict.jpg";

                                        // The capture is written to a fixed file name in the
                                        // user's documents folder, because AddPicture below takes
                                        // a file path. The file is deleted after the picture is
                                        // scaled.
                                        System.Drawing.Bitmap aTmp = pMapDisplay.GetBitmap();
                                        aTmp.Save(strTmpPath);


                                        //Excelシート上に画像の張り付け
                                        Excel.Shapes myShapes = objSheet.Shapes;

                                        try
                                        {
                                            // Moves one row past the last data row. In the
                                            // two-feature example the picture is anchored at row
                                            // 5, column A, leaving row 4 empty.
                                            intRC = intRC + 1;

                                            objDst = (Excel.Range)objSheet.Cells[intRC, 1];

                                            // The picture is inserted unlinked and saved with the
                                            // document, at the anchor cell's left and top, with
                                            // zero width and height at first.
                                            Excel.Shape myShape = myShapes.AddPicture(strTmpPath,
                                                                        Microsoft.Office.Core.MsoTriState.msoFalse,
                                                                         Microsoft.Office.Core.MsoTriState.msoTrue,
                                                                         float.Parse(objDst.Left.ToString()), float.Parse(objDst.Top.ToString()),
                                                                         0, 0);

                                            try
                                            {
                                                // Scaling by 1 relative to the original picture size
                                                // restores the image's own dimensions after it was
                                                // inserted at zero size.
                                                myShape.ScaleHeight(1f, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoScaleFrom.msoScaleFromTopLeft);
                                                myShape.ScaleWidth(1f, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoScaleFrom.msoScaleFromBottomRight);

                                                //一時的な画像ファイルを削除
                                                System.IO.File.Delete(strTmpPath);
                                            }
                                            finally
                                            {
                                                // Only the shape wrapper is released here. The
                                                // shapes collection is released in the enclosing
                                                // finally.
                                                if (myShape != null && Marshal.IsComObject(myShape))
                                                {
                                                    Marshal.ReleaseComObject(myShape);
                                                }
                                            }
                                        }
                                        finally
                                        {
                                            if (myShapes != null && Marshal.IsComObject(myShapes))
                                            {
                                                Marshal.ReleaseComObject(myShapes);
                                            }
                                        }
                                    }

                                }
                                catch (Exception exi)
                                {
                                    // Errors while filling the sheet are reported here and don't
                                    // stop the save in the finally blocks below, so a partly
                                    // filled workbook is still saved.
                                    MessageBox.Show("EXCEL印刷設定中にエラーが発生しました。" + "\r\n" + exi.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    this.Cursor = Cursors.Default;
                                }
                                finally
                                {
                                    if (objDst != null && Marshal.IsComObject(objDst))
                                    {
                                        Marshal.ReleaseComObject(objDst);
                                    }
                                }

                            }
                            finally
                            {
                                if (objSheet != null && Marshal.IsComObject(objSheet))
                                {
                                    Marshal.ReleaseComObject(objSheet);
                                }
                            }

                        }
                        finally
                        {
                            // The workbook is saved whenever it was created, even after an error
                            // above.
                            if (objBook != null)
                            {
                                try
                                {
                                    System.DateTime pt = System.DateTime.Now;
                                    // The file name joins the documents folder, the layer name,
                                    // _AttributePrint_ and the current date and time as
                                    // yyyyMMdd_HHmmss. Repeated exports get distinct names unless
                                    // they fall within the same second.
                                    string strNowT = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\" + cmbSelectLayer2.Text.Trim() + @"_AttributePrint_" + pt.ToString("yyyyMMdd") + "_" + pt.ToString("HHmmss");

                                    // Turning DisplayAlerts off suppresses Excel's prompts during
                                    // SaveAs, such as overwrite or format questions.
                                    // xlWorkbookNormal selects the standard workbook format.
                                    objApp.DisplayAlerts = false;
                                    objBook.SaveAs(strNowT, Excel.XlFileFormat.xlWorkbookNormal, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);

                                    //画面更新を有効化
                                    objApp.ScreenUpdating = true;
                                    // Screen updating is restored and the saved workbook is
                                    // brought to the front.
                                    objBook.Activate();
                                }
                                finally
                                {
                                    if (Marshal.IsComObject(objBook)) Marshal.ReleaseComObject(objBook);
                                }
                            }
                        }

                    }
                    finally
                    {
                        if (objBooks != null && Marshal.IsComObject(objBooks))
                        {
                            Marshal.ReleaseComObject(objBooks);
                        }
                    }
                }
                finally
                {
                    // The try block is empty. Excel keeps running, and only the application
                    // wrapper is released.
                    if (objApp != null)
                    {
                        try
                        {
                            //Excelを終了させない
                        }
                        finally
                        {
                            if (Marshal.IsComObject(objApp)) Marshal.ReleaseComObject(objApp);
                        }
                    }
                }

               
                // The cursor is restored here on the normal path and in each catch that handles an
                // error.
                this.Cursor = Cursors.Default;
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnPrint_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
            }
        }

        #endregion


        /// <summary>
        /// 作成者のHPへアクセスする処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblMyName_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the address with the shell's default handler. Failures, such as no
                // registered handler, are shown by the catch.
                System.Diagnostics.Process.Start("http://www.example-studio.example");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("lblMyName_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// ポリゴンによる選択を行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFeatureByPolygon_Click(object sender, EventArgs e)
        {
            try
            {
                MapDisplay pMapDisplay = Application.ActiveMapDisplay;

                // TrackPolygon lets the user draw a polygon on the map, shown in green with width
                // 3. The layer check comes after the drawing, so an unset layer is reported only
                // once the polygon is finished.
                ESRI.ArcGISExplorer.Geometry.Polygon polygon = pMapDisplay.TrackPolygon(Color.Green, 3d);

                if (cmbSelectLayer3.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("処理対象レイヤが選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer3.Text.Trim());
                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;

                // Intersects selects every feature that touches or overlaps the drawn polygon, not
                // only those lying fully inside it.
                ESRI.ArcGISExplorer.Data.RowCollection pSearchResult = pTable.Search(new ESRI.ArcGISExplorer.Data.Filter(polygon, FilterSearchOptions.Intersects));

                if (pSearchResult.Count > 0)
                {

                    // Fills the grid the same way as the attribute search, but with the counters
                    // swapped: intCnt indexes Values across all columns and intColCnt indexes the
                    // grid.
                    object[] objRow = new object[pTable.Columns.Count];
                    int intEX = 0;
                    int intCnt = 0;
                    int intColCnt = 0;
                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                    string strID = string.Empty;

                    foreach (ESRI.ArcGISExplorer.Data.Row pResult in pSearchResult)
                    {
                        intCnt = 0;
                        intColCnt = 0;

                        foreach (Column pColumn in pResult.Table.Columns)
                        {
                            if (pColumn.Type == ColumnType.Geometry)
                            {
                                //何もしない
                            }
                            else
                            {
                                //属性用のDataGridViewの追加処理
                                if (intEX == 0)
                                {
                                    // Grid columns are named by grid index, No0, No1 and so on,
                                    // and are created only while handling the first row.
                                    dataGridView2.Columns.Add("No" + intColCnt.ToString(), pColumn.Name);
                                    dataGridView2.Columns[intColCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                }

                                objRow[intColCnt] = pResult.Values[intCnt];

                                intColCnt = intColCnt + 1;
                            }

                            intCnt = intCnt + 1;
                        }

                        //Cells Values 
                        dataGridView2.Rows.Add(objRow);
                        intEX = intEX + 1;

                        if (strID == string.Empty)
                        {
                            strID = pResult.ObjectID.ToString();
                        }
                        else
                        {
                            strID = strID + "," + pResult.ObjectID.ToString();
                        }
                    }

                    //DataGridView選択項目クリア
                    dataGridView2.ClearSelection();

                    //属性値From属性テーブル結合による地物レイヤの作成処理
                    FeatureLayer pNewFeatureLayer = new FeatureLayer(pFeatureLayer.DataSourceProperties);
                    // Limits a new layer to the ObjectIDs the polygon selected, so the zoom covers
                    // only those features.
                    pNewFeatureLayer.QueryDefinition = string.Format("{0} in ({1})", pTable.Columns.ObjectIDColumnName, strID);

                    // Previous graphics are cleared here, right before the zoom and the highlight,
                    // because nothing was drawn earlier in this handler.
                    if (pNewFeatureLayer.Connect())
                    {
                        //マップグラフィックスの削除
                        pGraphicsDelMap();

                        //指定レイヤにズーム
                        pZoomToTargetLayer(1, pNewFeatureLayer);

                        //マップへグラフィックスの描画
                        pGraphicsAddMap(pSearchResult, pFeatureLayer);

                    }
                    else
                    {
                        MessageBox.Show("検索結果表示に失敗しました。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("該当するデータがありませんでした。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnSelectFeatureByPoint_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 指定ポイントからの選択を行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFeatureByPoint_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectLayer3.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("処理対象レイヤが選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (txtBufferSize.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("バッファサイズが入力されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                double dblTmpValue = 0;
                // TryParse uses the current culture. A failed parse leaves 0, so non-numeric text
                // and an explicit 0 both get the invalid-size message.
                double.TryParse(txtBufferSize.Text.Trim(), out dblTmpValue);

               

                if (dblTmpValue == 0)
                {
                    MessageBox.Show("バッファサイズが不正です。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                // TrackPoint waits for the user's click on the map and returns that point.
                ESRI.ArcGISExplorer.Geometry.Point p = pMapDisplay.TrackPoint();

                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer3.Text.Trim());

                //マップグラフィックスの削除
                pGraphicsDelMap();

                //選択位置のグラフィックスの描画
                pGraphicsAddMap(p, pFeatureLayer);

                // The clicked point was drawn before the search and nothing clears it afterwards,
                // so it stays on the map with the result graphics.
                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;

                // Returns the features within the entered distance of the point, with the distance
                // read as meters; 250 selects features up to 250 m away.
                ESRI.ArcGISExplorer.Data.RowCollection pSearchResult = pTable.SearchByDistance(p, dblTmpValue, ESRI.ArcGISExplorer.Geometry.Unit.Meters);

                if (pSearchResult.Count > 0)
                {
                    object[] objRow = new object[pTable.Columns.Count];
                    int intEX = 0;
                    int intCnt = 0;
                    int intColCnt = 0;
                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                    string strID = string.Empty;

                    foreach (ESRI.ArcGISExplorer.Data.Row pResult in pSearchResult)
                    {
                        intCnt = 0;
                        intColCnt = 0;
                        
                        foreach (Column pColumn in pResult.Table.Columns)
                        {
                            if (pColumn.Type == ColumnType.Geometry)
                            {
                                //何もしない
                            }
                            else
                            {
                                //属性用のDataGridViewの追加処理
                                if (intEX == 0)
                                {
                                    dataGridView2.Columns.Add("No" + intColCnt.ToString(), pColumn.Name);
                                    dataGridView2.Columns[intColCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                }

                                objRow[intColCnt] = pResult.Values[intCnt];

                                intColCnt = intColCnt + 1;
                            }

                            intCnt = intCnt + 1;
                        }

                        //Cells Values 
                        dataGridView2.Rows.Add(objRow);
                        intEX = intEX + 1;

                        if (strID == string.Empty)
                        {
                            strID = pResult.ObjectID.ToString();
                        }
                        else
                        {
                            strID = strID + "," + pResult.ObjectID.ToString();
                        }
                    }

                    //DataGridView選択項目クリア
                    dataGridView2.ClearSelection();

                    //属性値From属性テーブル結合による地物レイヤの作成処理
                    FeatureLayer pNewFeatureLayer = new FeatureLayer(pFeatureLayer.DataSourceProperties);
                    pNewFeatureLayer.QueryDefinition = string.Format("{0} in ({1})", pTable.Columns.ObjectIDColumnName, strID);
                    
                    // Only the zoom and the highlight follow. The clear already ran before the
                    // clicked point was drawn.
                    if (pNewFeatureLayer.Connect())
                    {
                            //指定レイヤにズーム
                            pZoomToTargetLayer(1, pNewFeatureLayer);

                            //マップへグラフィックスの描画
                            pGraphicsAddMap(pSearchResult, pFeatureLayer);

                    }
                    else
                    {
                        MessageBox.Show("検索結果表示に失敗しました。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("該当するデータがありませんでした。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnSelectFeatureByPoint_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }


        /// <summary>
        /// 選択結果が格納されているDataGridViewの項目をクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //見出しをクリックした場合は処理しない
                if (e.RowIndex < 0)
                {
                    return;
                }

                //データ件数なしの場合はスルー
                if (dataGridView2.Rows.Count < 1)
                {
                    return;
                }

                // As in the attribute grid, the first cell is parsed as the ObjectID of a row in
                // the layer currently chosen in cmbSelectLayer3.
                string strID = dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString();

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer3.Text.Trim());
                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;

                ESRI.ArcGISExplorer.Data.Row pTargetRow = pTable.GetRow(int.Parse(strID));
                Geometry pGeometry = pTargetRow.Geometry;

                //マップグラフィックスの削除
                pGraphicsDelMap();

                //マップへグラフィックスの描画
                pMapDisplay.ZoomTo(pGeometry);
                pGraphicsAddMap(pGeometry, pFeatureLayer);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("dataGridView2_CellClick" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        #region "グラフィックス処理"
        /// <summary>
        /// 検索結果（グラフィックス）をマップに描画する
        /// </summary>
        /// <param name="pRowCollection"></param>
        /// <param name="pFeatureLayer"></param>
        private void pGraphicsAddMap(ESRI.ArcGISExplorer.Data.RowCollection pRowCollection, FeatureLayer pFeatureLayer)
        {
            try
            {
                MapDisplay pMapDisplay = Application.ActiveMapDisplay;

                // Each row's geometry gets a red symbol by type: a flag marker for points, a red
                // outline fill for polygons, a solid red line for polylines. Other geometry types
                // get no symbol and are skipped.
                foreach (Row pResult in pRowCollection)
                {
                    Geometry pGeometry = pResult.Geometry;

                    Symbol pSymbol = null;

                    switch (pGeometry.GeometryType)
                    {
                        case GeometryType.Point:
                            pSymbol = ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Red;
                            break;
                        case GeometryType.Polygon:
                            pSymbol = ESRI.ArcGISExplorer.Mapping.Symbol.Fill.Outline.Red;
                            break;
                        case GeometryType.Polyline:
                            pSymbol = ESRI.ArcGISExplorer.Mapping.Symbol.Line.Solid.Red;
                            break;
                    }

                    if (pSymbol != null)
                    {
                        Graphic pGraphic = new Graphic(pGeometry, pSymbol);
                        // The tag pairs the source layer with the row's ObjectID, linking each
                        // highlight back to its feature.
                        FeatureLayerAndObjectId flid = new FeatureLayerAndObjectId();
                        flid.FeatureLayer = pFeatureLayer;
                        flid.ObjectId = pResult.ObjectID;

                        pGraphic.Tag = flid;

                        // Graphics go into the display's graphics collection rather than into a
                        // layer, which is why pGraphicsDelMap can remove them all together.
                        pMapDisplay.Graphics.Add(pGraphic);
                    }
                }
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("pGraphicsAddMap[1]" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Draws one geometry with the same type-to-symbol rules as the row overload, but without a
        /// tag. It is used for a clicked point and for a single feature chosen in a result grid.
        /// </summary>
        private void pGraphicsAddMap(Geometry pGeometry, FeatureLayer pFeatureLayer)
        {
            try
            {
                MapDisplay pMapDisplay = Application.ActiveMapDisplay;

                Symbol pSymbol = null;

                switch (pGeometry.GeometryType)
                {
                    case GeometryType.Point:
                        pSymbol = ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Red;
                        break;
                    case GeometryType.Polygon:
                        pSymbol = ESRI.ArcGISExplorer.Mapping.Symbol.Fill.Outline.Red;
                        break;
                    case GeometryType.Polyline:
                        pSymbol = ESRI.ArcGISExplorer.Mapping.Symbol.Line.Solid.Red;
                        break;
                }

                if (pSymbol != null)
                {
                    Graphic pGraphic = new Graphic(pGeometry, pSymbol);

                    pMapDisplay.Graphics.Add(pGraphic);
                }
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("pGraphicsAddMap[2]" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 検索結果（グラフィックス）を削除する
        /// </summary>
        private void pGraphicsDelMap()
        {
            try
            {
                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                // Graphics are copied into a list first and removed in a second loop, because
                // removing items while enumerating the same collection would invalidate the
                // enumerator. Every graphic in the display is removed, whichever code added it.
                List<Graphic> pGraphic = new List<Graphic>();

                foreach (Graphic item in pMapDisplay.Graphics)
                {
                    pGraphic.Add(item);
                }

                foreach (var item in pGraphic)
                {
                    pMapDisplay.Graphics.Remove(item);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("pGraphicsDelMap" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 特定のレイヤにズームを行う
        /// </summary>
        /// <param name="pCopyLayerFlag"></param>
        /// <param name="pFeatureLayer"></param>
        private void pZoomToTargetLayer(int pCopyLayerFlag, FeatureLayer pFeatureLayer)
        {
            try
            {
                MapDisplay pMapDisplay = Application.ActiveMapDisplay;

                //一時的な作業用レイヤを作成
                string strTmpLayer = @"検索結果";

                //既に存在していれば作業用レイヤを削除
                try
                {
                    // A leftover layer with the temporary name is removed first. When none exists,
                    // the lookup or the cast fails and the empty catch ignores it.
                    FeatureLayer pWorkLayer = (FeatureLayer)pMapDisplay.Map.FindByName(strTmpLayer);
                    pMapDisplay.Map.ChildItems.Remove(pWorkLayer);                    
                }
                catch
                {}


                FeatureLayer pFL = null;

                // Flag 0 builds a new layer over the same data source and leaves the caller's
                // layer untouched in the map. Flag 1 uses the passed layer as it is; the search
                // handlers pass layers already limited to the matches by a query definition.
                if (pCopyLayerFlag == 0)
                    pFL = new FeatureLayer(pFeatureLayer.DataSourceProperties);
                else
                    pFL = pFeatureLayer;

                // Renaming the layer to the temporary name lets the cleanup above find it on the
                // next call.
                pFL.Name = strTmpLayer;

                // The layer is connected, given a solid red outline, inserted at the top of the
                // map, zoomed to and removed again. It stays in the map only for the zoom.
                if (pFL.Connect())
                {
                    pFL.Renderer.SetSymbol(ESRI.ArcGISExplorer.Mapping.Symbol.Fill.SolidOutline.Red);

                    pMapDisplay.Map.ChildItems.Insert(0, pFL);


                    pMapDisplay.ZoomTo(pFL);

                    pMapDisplay.Map.ChildItems.Remove(pFL);
                }
                else
                {
                    MessageBox.Show("検索結果表示に失敗しました。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("pZoomToTargetLayer" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        /// <summary>
        /// 検索結果のクリアボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSelection_Click(object sender, EventArgs e)
        {
            try
            {
                pGraphicsDelMap();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnClearSelection_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clear button on the attribute search tab. It removes the drawn graphics and leaves the
        /// result grid as it is.
        /// </summary>
        private void btnClearSelection2_Click(object sender, EventArgs e)
        {
            try
            {
                pGraphicsDelMap();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnClearSelection2_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clear button on the print tab. It removes the drawn graphics only.
        /// </summary>
        private void btnClearSelection3_Click(object sender, EventArgs e)
        {
            try
            {
                pGraphicsDelMap();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnClearSelection3_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clear button on the map search tab. It removes the graphics; the grid keeps its rows.
        /// </summary>
        private void btnClearSelection4_Click(object sender, EventArgs e)
        {
            try
            {
                pGraphicsDelMap();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnClearSelection4_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// レイヤ選択変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSelectLayer4_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Rebuilds the symbol tab's item list for the newly chosen layer under the current
                // classification. An empty layer choice leaves the list unchanged.
                if (cmbSelectLayer4.Text.Trim() == string.Empty)
                {
                    return;
                }

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer4.Text.Trim());

                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;
                ColumnCollection pCC = pTable.Columns;
                int intFlag = 0;

                // SelectedIndex 1 is numeric classification, which lists only Integer, Double,
                // Single and SmallInteger columns. Otherwise String columns are listed as well.
                // Geometry and all other column types never appear.
                if (cmbClassType.SelectedIndex == 1)
                    intFlag = 1;


                // The list is cleared only after the layer lookup succeeded. If the lookup throws,
                // the previous items remain.
                cmbSelectItem2.Items.Clear();

                foreach (Column pColumn in pCC)
                {
                    if (pColumn.Type == ColumnType.Geometry)
                        continue;
                    else
                    {
                        if (intFlag == 1)
                        //数値分類選択の時
                        {
                            switch (pColumn.Type)
                            {
                                case ColumnType.String:
                                    break;
                                case ColumnType.Integer:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Double:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Single:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.SmallInteger:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                            }
                        }
                        else
                        {
                            switch (pColumn.Type)
                            {
                                case ColumnType.String:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Integer:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Double:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Single:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.SmallInteger:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("cmbSelectLayer4_SelectedIndexChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 分類方法変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbClassType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the same column filtering as cmbSelectLayer4_SelectedIndexChanged
                // whenever the classification changes, so the item list always matches it. Without
                // a layer there is nothing to list.
                if (cmbSelectLayer4.Text.Trim() == string.Empty)
                {
                    return;
                }

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                FeatureLayer pFeatureLayer = (FeatureLayer)pMapDisplay.Map.FindByName(cmbSelectLayer4.Text.Trim());

                ESRI.ArcGISExplorer.Data.Table pTable = pFeatureLayer.Table;
                ColumnCollection pCC = pTable.Columns;
                int intFlag = 0;

                // A layer with NAME (String) and POP (Integer) lists both under unique-value
                // classification and only POP under numeric classification.
                if (cmbClassType.SelectedIndex == 1)
                    intFlag = 1;

                cmbSelectItem2.Items.Clear();

                foreach (Column pColumn in pCC)
                {
                    if (pColumn.Type == ColumnType.Geometry)
                        continue;
                    else
                    {
                        if (intFlag == 1)
                        //数値分類選択の時
                        {
                            switch (pColumn.Type)
                            {
                                case ColumnType.String:
                                    break;
                                case ColumnType.Integer:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Double:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Single:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.SmallInteger:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                            }
                        }
                        else
                        {
                            switch (pColumn.Type)
                            {
                                case ColumnType.String:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Integer:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Double:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.Single:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                                case ColumnType.SmallInteger:
                                    cmbSelectItem2.Items.Add(pColumn.Name);
                                    break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("cmbClassType_SelectedIndexChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// シンボル定義ウィンドウを起動する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCallSymbolForm_Click(object sender, EventArgs e)
        {
            try
            {
                // Each missing input ends the handler without a message. Only an unparsable size
                // is reported.
                if (cmbSelectLayer4.Text.Trim() == string.Empty)
                {
                    return;
                }

                if (cmbClassType.Text.Trim() == string.Empty)
                {
                    return;
                }

                if (cmbSelectItem2.Text.Trim() == string.Empty)
                {
                    return;
                }

                if (txtSymbolResize.Text.Trim() == string.Empty)
                {
                    return;
                }

                double dblTmp = 0;

                // The size is parsed only to validate it. It is passed on as the original text.
                if (double.TryParse(txtSymbolResize.Text.Trim(), out dblTmp) == false)
                {
                    MessageBox.Show("凡例表示サイズが不正です。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The four choices reach frmSymbolDefine through its static gp_ParamInfo as one
                // comma-joined string, such as Parcels,個別値分類,NAME,70. A copy is kept to detect
                // changes after the window closes.
                frmSymbolDefine.gp_ParamInfo = cmbSelectLayer4.Text.Trim() + "," + cmbClassType.Text.Trim() + "," + cmbSelectItem2.Text.Trim() + "," + txtSymbolResize.Text.Trim();
                string strParam = frmSymbolDefine.gp_ParamInfo;

                frmSymbolDefine pForm = new frmSymbolDefine();
                // ShowDialog blocks until the symbol window closes, so the comparison below sees
                // whatever that window left in gp_ParamInfo.
                pForm.ShowDialog();

                // When the window changed the string, its first three fields are written back to
                // the combo boxes. The layer and the class type are set before the item, because a
                // change to either one rebuilds cmbSelectItem2 when the text matches a list entry.
                if (strParam != frmSymbolDefine.gp_ParamInfo)
                {
                    string[] strParamInfoArray = frmSymbolDefine.gp_ParamInfo.Split(',');
                    cmbSelectLayer4.Text = strParamInfoArray[0];
                    cmbClassType.Text = strParamInfoArray[1];
                    cmbSelectItem2.Text = strParamInfoArray[2];
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnCallSymbolForm_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// シンボル定義解除処理（画像を削除＠ExplorerMap2012依存処理）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSelection5_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the drawn graphics first, then looks for an image overlay to remove from
                // the map.
                pGraphicsDelMap();

                MapDisplay pMapDisplay = Application.ActiveMapDisplay;
                MapItemCollection pMapItemCollection = pMapDisplay.Map.ChildItems;

                foreach (MapItem pMapItem in pMapItemCollection)
                {

                    // The exact type name selects image overlays. The loop stops after the first
                    // one, so each click removes at most one overlay, and the break also ends the
                    // enumeration right after the collection changed.
                    if (pMapItem.GetType().ToString().Trim() == "ESRI.ArcGISExplorer.Mapping.ImageOverlay")
                    {
                        ImageOverlay pImageOverlay = (ImageOverlay)pMapDisplay.Map.FindByName(pMapItem.Name);
                        pMapDisplay.Map.ChildItems.Remove(pImageOverlay);

                        //画面の更新
                        System.Windows.Forms.Application.DoEvents();

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("btnClearSelection5_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
