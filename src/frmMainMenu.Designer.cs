namespace ElsaTia
{
    partial class frmMainMenu
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lstLayerProperty = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClearSelection = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lstLayerName = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClearSelection2 = new System.Windows.Forms.Button();
            this.lblVisibleFalse2 = new System.Windows.Forms.Label();
            this.btnExecuteQuery = new System.Windows.Forms.Button();
            this.lblVisibleFalse1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtQueryString = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbSelectQueryType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbSelectItem = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSelectLayer = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnClearSelection3 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbSelectLayer2 = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClearSelection4 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSelectFeatureByPoint = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtBufferSize = new System.Windows.Forms.TextBox();
            this.btnSelectFeatureByPolygon = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbSelectLayer3 = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtSymbolResize = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnClearSelection5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCallSymbolForm = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cmbSelectItem2 = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbClassType = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmbSelectLayer4 = new System.Windows.Forms.ComboBox();
            this.lblMyName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblMyName);
            this.splitContainer1.Size = new System.Drawing.Size(351, 556);
            this.splitContainer1.SplitterDistance = 520;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(351, 520);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lstLayerProperty);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.btnClearSelection);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lstLayerName);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(343, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "レイヤ情報";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lstLayerProperty
            // 
            this.lstLayerProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLayerProperty.FormattingEnabled = true;
            this.lstLayerProperty.HorizontalScrollbar = true;
            this.lstLayerProperty.ItemHeight = 20;
            this.lstLayerProperty.Location = new System.Drawing.Point(3, 237);
            this.lstLayerProperty.Name = "lstLayerProperty";
            this.lstLayerProperty.Size = new System.Drawing.Size(337, 244);
            this.lstLayerProperty.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(3, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(337, 10);
            this.label4.TabIndex = 13;
            // 
            // btnClearSelection
            // 
            this.btnClearSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClearSelection.Location = new System.Drawing.Point(3, 197);
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.Size = new System.Drawing.Size(337, 30);
            this.btnClearSelection.TabIndex = 14;
            this.btnClearSelection.Text = "選択状態解除";
            this.toolTip1.SetToolTip(this.btnClearSelection, "選択表示状態のフィーチャをクリアします");
            this.btnClearSelection.UseVisualStyleBackColor = true;
            this.btnClearSelection.Click += new System.EventHandler(this.btnClearSelection_Click);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(3, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(337, 10);
            this.label5.TabIndex = 12;
            // 
            // lstLayerName
            // 
            this.lstLayerName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstLayerName.FormattingEnabled = true;
            this.lstLayerName.ItemHeight = 20;
            this.lstLayerName.Location = new System.Drawing.Point(3, 3);
            this.lstLayerName.Name = "lstLayerName";
            this.lstLayerName.Size = new System.Drawing.Size(337, 184);
            this.lstLayerName.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lstLayerName, "レイヤを選択してください");
            this.lstLayerName.SelectedIndexChanged += new System.EventHandler(this.lstLayerName_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.btnClearSelection2);
            this.tabPage2.Controls.Add(this.lblVisibleFalse2);
            this.tabPage2.Controls.Add(this.btnExecuteQuery);
            this.tabPage2.Controls.Add(this.lblVisibleFalse1);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(343, 487);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "属性検索";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 301);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(337, 183);
            this.dataGridView1.TabIndex = 8;
            this.toolTip1.SetToolTip(this.dataGridView1, "データをクリックすることで対象フィーチャをズームします");
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(3, 291);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(337, 10);
            this.label3.TabIndex = 10;
            // 
            // btnClearSelection2
            // 
            this.btnClearSelection2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClearSelection2.Location = new System.Drawing.Point(3, 261);
            this.btnClearSelection2.Name = "btnClearSelection2";
            this.btnClearSelection2.Size = new System.Drawing.Size(337, 30);
            this.btnClearSelection2.TabIndex = 11;
            this.btnClearSelection2.Text = "選択状態解除";
            this.toolTip1.SetToolTip(this.btnClearSelection2, "選択表示状態のフィーチャをクリアします");
            this.btnClearSelection2.UseVisualStyleBackColor = true;
            this.btnClearSelection2.Click += new System.EventHandler(this.btnClearSelection2_Click);
            // 
            // lblVisibleFalse2
            // 
            this.lblVisibleFalse2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVisibleFalse2.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVisibleFalse2.Location = new System.Drawing.Point(3, 251);
            this.lblVisibleFalse2.Name = "lblVisibleFalse2";
            this.lblVisibleFalse2.Size = new System.Drawing.Size(337, 10);
            this.lblVisibleFalse2.TabIndex = 9;
            // 
            // btnExecuteQuery
            // 
            this.btnExecuteQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnExecuteQuery.Location = new System.Drawing.Point(3, 221);
            this.btnExecuteQuery.Name = "btnExecuteQuery";
            this.btnExecuteQuery.Size = new System.Drawing.Size(337, 30);
            this.btnExecuteQuery.TabIndex = 5;
            this.btnExecuteQuery.Text = "属性検索実行";
            this.toolTip1.SetToolTip(this.btnExecuteQuery, "指定された条件で属性検索を実行します");
            this.btnExecuteQuery.UseVisualStyleBackColor = true;
            this.btnExecuteQuery.Click += new System.EventHandler(this.btnExecuteQuery_Click);
            // 
            // lblVisibleFalse1
            // 
            this.lblVisibleFalse1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVisibleFalse1.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVisibleFalse1.Location = new System.Drawing.Point(3, 211);
            this.lblVisibleFalse1.Name = "lblVisibleFalse1";
            this.lblVisibleFalse1.Size = new System.Drawing.Size(337, 10);
            this.lblVisibleFalse1.TabIndex = 7;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtQueryString);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 159);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(337, 52);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " 検索条件値入力 ";
            // 
            // txtQueryString
            // 
            this.txtQueryString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQueryString.Location = new System.Drawing.Point(3, 23);
            this.txtQueryString.Name = "txtQueryString";
            this.txtQueryString.Size = new System.Drawing.Size(331, 27);
            this.txtQueryString.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtQueryString, "検索条件値を入力してください");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbSelectQueryType);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(3, 107);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(337, 52);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " 検索条件式選択 ";
            // 
            // cmbSelectQueryType
            // 
            this.cmbSelectQueryType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectQueryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectQueryType.FormattingEnabled = true;
            this.cmbSelectQueryType.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectQueryType.Name = "cmbSelectQueryType";
            this.cmbSelectQueryType.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectQueryType.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectQueryType, "検索条件式を選択してください");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbSelectItem);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(337, 52);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " 属性項目選択 ";
            // 
            // cmbSelectItem
            // 
            this.cmbSelectItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectItem.FormattingEnabled = true;
            this.cmbSelectItem.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectItem.Name = "cmbSelectItem";
            this.cmbSelectItem.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectItem.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectItem, "検索対象の項目を選択してください");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbSelectLayer);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " レイヤ選択 ";
            // 
            // cmbSelectLayer
            // 
            this.cmbSelectLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectLayer.FormattingEnabled = true;
            this.cmbSelectLayer.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectLayer.Name = "cmbSelectLayer";
            this.cmbSelectLayer.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectLayer.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectLayer, "レイヤを選択してください");
            this.cmbSelectLayer.SelectedIndexChanged += new System.EventHandler(this.cmbSelectLayer_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnClearSelection3);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.btnPrint);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(343, 494);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "印刷";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnClearSelection3
            // 
            this.btnClearSelection3.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClearSelection3.Location = new System.Drawing.Point(3, 105);
            this.btnClearSelection3.Name = "btnClearSelection3";
            this.btnClearSelection3.Size = new System.Drawing.Size(337, 30);
            this.btnClearSelection3.TabIndex = 21;
            this.btnClearSelection3.Text = "選択状態解除";
            this.toolTip1.SetToolTip(this.btnClearSelection3, "選択表示状態のフィーチャをクリアします");
            this.btnClearSelection3.UseVisualStyleBackColor = true;
            this.btnClearSelection3.Click += new System.EventHandler(this.btnClearSelection3_Click);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(3, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(337, 10);
            this.label9.TabIndex = 19;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrint.Location = new System.Drawing.Point(3, 65);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(337, 30);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "属性一覧印刷実行";
            this.toolTip1.SetToolTip(this.btnPrint, "指定レイヤの属性情報一覧及び地図をEXCELに出力します");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(337, 10);
            this.label1.TabIndex = 9;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbSelectLayer2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(337, 52);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " レイヤ選択 ";
            // 
            // cmbSelectLayer2
            // 
            this.cmbSelectLayer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectLayer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectLayer2.FormattingEnabled = true;
            this.cmbSelectLayer2.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectLayer2.Name = "cmbSelectLayer2";
            this.cmbSelectLayer2.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectLayer2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectLayer2, "レイヤを選択してください");
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView2);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.btnClearSelection4);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.btnSelectFeatureByPolygon);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(343, 494);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "マップ検索";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 255);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 21;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(337, 236);
            this.dataGridView2.TabIndex = 15;
            this.toolTip1.SetToolTip(this.dataGridView2, "データをクリックすることで対象フィーチャをズームします");
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(3, 245);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(337, 10);
            this.label6.TabIndex = 17;
            // 
            // btnClearSelection4
            // 
            this.btnClearSelection4.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClearSelection4.Location = new System.Drawing.Point(3, 215);
            this.btnClearSelection4.Name = "btnClearSelection4";
            this.btnClearSelection4.Size = new System.Drawing.Size(337, 30);
            this.btnClearSelection4.TabIndex = 18;
            this.btnClearSelection4.Text = "選択状態解除";
            this.toolTip1.SetToolTip(this.btnClearSelection4, "選択表示状態のフィーチャをクリアします");
            this.btnClearSelection4.UseVisualStyleBackColor = true;
            this.btnClearSelection4.Click += new System.EventHandler(this.btnClearSelection4_Click);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(3, 205);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(337, 10);
            this.label7.TabIndex = 16;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSelectFeatureByPoint);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(3, 95);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(337, 110);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " バッファ検索 ";
            // 
            // btnSelectFeatureByPoint
            // 
            this.btnSelectFeatureByPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSelectFeatureByPoint.Location = new System.Drawing.Point(3, 77);
            this.btnSelectFeatureByPoint.Name = "btnSelectFeatureByPoint";
            this.btnSelectFeatureByPoint.Size = new System.Drawing.Size(331, 30);
            this.btnSelectFeatureByPoint.TabIndex = 11;
            this.btnSelectFeatureByPoint.Text = "指定ポイントからのバッファ選択";
            this.toolTip1.SetToolTip(this.btnSelectFeatureByPoint, "ボタン押下後にマップ上をクリックすると、指定したバッファの範囲で該当フィーチャを選択します");
            this.btnSelectFeatureByPoint.UseVisualStyleBackColor = true;
            this.btnSelectFeatureByPoint.Click += new System.EventHandler(this.btnSelectFeatureByPoint_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtBufferSize);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(3, 23);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(331, 54);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " バッファサイズ(m) ";
            // 
            // txtBufferSize
            // 
            this.txtBufferSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBufferSize.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBufferSize.Location = new System.Drawing.Point(3, 23);
            this.txtBufferSize.Name = "txtBufferSize";
            this.txtBufferSize.Size = new System.Drawing.Size(325, 27);
            this.txtBufferSize.TabIndex = 0;
            this.txtBufferSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtBufferSize, "指定ポイントから発生させるバッファサイズを入力します");
            // 
            // btnSelectFeatureByPolygon
            // 
            this.btnSelectFeatureByPolygon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSelectFeatureByPolygon.Location = new System.Drawing.Point(3, 65);
            this.btnSelectFeatureByPolygon.Name = "btnSelectFeatureByPolygon";
            this.btnSelectFeatureByPolygon.Size = new System.Drawing.Size(337, 30);
            this.btnSelectFeatureByPolygon.TabIndex = 13;
            this.btnSelectFeatureByPolygon.Text = "ポリゴンでの選択";
            this.toolTip1.SetToolTip(this.btnSelectFeatureByPolygon, "ボタン押下後にマップ上にポリゴン図形を入力すると、指定レイヤの該当フィーチャを選択します");
            this.btnSelectFeatureByPolygon.UseVisualStyleBackColor = true;
            this.btnSelectFeatureByPolygon.Click += new System.EventHandler(this.btnSelectFeatureByPolygon_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(337, 10);
            this.label2.TabIndex = 12;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbSelectLayer3);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(337, 52);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " レイヤ選択 ";
            // 
            // cmbSelectLayer3
            // 
            this.cmbSelectLayer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectLayer3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectLayer3.FormattingEnabled = true;
            this.cmbSelectLayer3.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectLayer3.Name = "cmbSelectLayer3";
            this.cmbSelectLayer3.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectLayer3.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectLayer3, "レイヤを選択してください");
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.btnClearSelection5);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.btnCallSymbolForm);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(343, 494);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "シンボル";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtSymbolResize);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox12.Location = new System.Drawing.Point(3, 249);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(337, 54);
            this.groupBox12.TabIndex = 23;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = " 凡例表示サイズ(%) ";
            // 
            // txtSymbolResize
            // 
            this.txtSymbolResize.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSymbolResize.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSymbolResize.Location = new System.Drawing.Point(3, 23);
            this.txtSymbolResize.Name = "txtSymbolResize";
            this.txtSymbolResize.Size = new System.Drawing.Size(331, 27);
            this.txtSymbolResize.TabIndex = 0;
            this.txtSymbolResize.Text = "70";
            this.txtSymbolResize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSymbolResize, "マップ上に貼り付ける凡例の表示サイズを入力してください");
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(3, 239);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(337, 10);
            this.label11.TabIndex = 22;
            // 
            // btnClearSelection5
            // 
            this.btnClearSelection5.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClearSelection5.Location = new System.Drawing.Point(3, 209);
            this.btnClearSelection5.Name = "btnClearSelection5";
            this.btnClearSelection5.Size = new System.Drawing.Size(337, 30);
            this.btnClearSelection5.TabIndex = 21;
            this.btnClearSelection5.Text = "シンボル定義状態解除";
            this.toolTip1.SetToolTip(this.btnClearSelection5, "シンボル表示状態をクリアします");
            this.btnClearSelection5.UseVisualStyleBackColor = true;
            this.btnClearSelection5.Click += new System.EventHandler(this.btnClearSelection5_Click);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(3, 199);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(337, 10);
            this.label10.TabIndex = 20;
            // 
            // btnCallSymbolForm
            // 
            this.btnCallSymbolForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCallSymbolForm.Location = new System.Drawing.Point(3, 169);
            this.btnCallSymbolForm.Name = "btnCallSymbolForm";
            this.btnCallSymbolForm.Size = new System.Drawing.Size(337, 30);
            this.btnCallSymbolForm.TabIndex = 16;
            this.btnCallSymbolForm.Text = "シンボル定義ウィンドウ表示";
            this.toolTip1.SetToolTip(this.btnCallSymbolForm, "シンボル定義ウィンドウを表示します");
            this.btnCallSymbolForm.UseVisualStyleBackColor = true;
            this.btnCallSymbolForm.Click += new System.EventHandler(this.btnCallSymbolForm_Click);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("メイリオ", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(3, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(337, 10);
            this.label8.TabIndex = 15;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cmbSelectItem2);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.Location = new System.Drawing.Point(3, 107);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(337, 52);
            this.groupBox11.TabIndex = 14;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = " 属性項目選択 ";
            // 
            // cmbSelectItem2
            // 
            this.cmbSelectItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectItem2.FormattingEnabled = true;
            this.cmbSelectItem2.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectItem2.Name = "cmbSelectItem2";
            this.cmbSelectItem2.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectItem2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectItem2, "項目を選択してください");
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cmbClassType);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(3, 55);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(337, 52);
            this.groupBox10.TabIndex = 13;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = " 分類方法選択 ";
            // 
            // cmbClassType
            // 
            this.cmbClassType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbClassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassType.FormattingEnabled = true;
            this.cmbClassType.Location = new System.Drawing.Point(3, 23);
            this.cmbClassType.Name = "cmbClassType";
            this.cmbClassType.Size = new System.Drawing.Size(331, 28);
            this.cmbClassType.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbClassType, "分類方法を選択してください");
            this.cmbClassType.SelectedIndexChanged += new System.EventHandler(this.cmbClassType_SelectedIndexChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmbSelectLayer4);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(337, 52);
            this.groupBox9.TabIndex = 12;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = " レイヤ選択 ";
            // 
            // cmbSelectLayer4
            // 
            this.cmbSelectLayer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSelectLayer4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectLayer4.FormattingEnabled = true;
            this.cmbSelectLayer4.Location = new System.Drawing.Point(3, 23);
            this.cmbSelectLayer4.Name = "cmbSelectLayer4";
            this.cmbSelectLayer4.Size = new System.Drawing.Size(331, 28);
            this.cmbSelectLayer4.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbSelectLayer4, "レイヤを選択してください");
            this.cmbSelectLayer4.SelectedIndexChanged += new System.EventHandler(this.cmbSelectLayer4_SelectedIndexChanged);
            // 
            // lblMyName
            // 
            this.lblMyName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblMyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMyName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMyName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMyName.ForeColor = System.Drawing.Color.Red;
            this.lblMyName.Location = new System.Drawing.Point(0, 0);
            this.lblMyName.Name = "lblMyName";
            this.lblMyName.Size = new System.Drawing.Size(351, 32);
            this.lblMyName.TabIndex = 0;
            this.lblMyName.Text = "Powerd by Example Studio";
            this.lblMyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMyName.UseMnemonic = false;
            this.lblMyName.Click += new System.EventHandler(this.lblMyName_Click);
            // 
            // frmMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmMainMenu";
            this.Size = new System.Drawing.Size(351, 556);
            this.Load += new System.EventHandler(this.frmMainMenu_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblMyName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListBox lstLayerName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbSelectItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSelectLayer;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtQueryString;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbSelectQueryType;
        private System.Windows.Forms.Button btnExecuteQuery;
        private System.Windows.Forms.Label lblVisibleFalse1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblVisibleFalse2;
        private System.Windows.Forms.ListBox lstLayerProperty;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbSelectLayer2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnSelectFeatureByPoint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbSelectLayer3;
        private System.Windows.Forms.Button btnSelectFeatureByPolygon;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtBufferSize;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClearSelection2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnClearSelection;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnClearSelection4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnClearSelection3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txtSymbolResize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnClearSelection5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCallSymbolForm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox cmbSelectItem2;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cmbClassType;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cmbSelectLayer4;

    }
}
