/*
 * Lets the user give a fill colour and style to up to ten value classes of one attribute of a
 * polygon feature layer. It draws each matching feature as a map graphic and saves or reloads the
 * definition as a comma-separated .dat file. The caller passes "layer,classType,item,resize"
 * through the static gp_ParamInfo, which Load, apply, read and save each split again. Row controls
 * sit in seven parallel ten-slot arrays whose visible count follows nudClassCount. Applying clears
 * graphics, validates, draws, then screenshots the group box into a bitmap that becomes a top-left
 * image overlay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;

namespace ElsaTia
{
    /// <summary>
    /// Dialog that holds all symbol-definition state in its controls: each swatch label's BackColor
    /// carries a class colour, and its check boxes carry the fill style. Fields copied out of
    /// gp_ParamInfo are refreshed whenever a handler needs them.
    /// </summary>
    public class frmSymbolDefine : Form
    {

        /// <summary>
        /// Only builds the controls; the rows, arrays and parameters are set up in the Load
        /// handler, so gp_ParamInfo must already be set before the form is shown.
        /// </summary>
        public frmSymbolDefine()
        {
            // Creates the designer controls with nudClassCount at 1 and every swatch Yellow, which
            // are the starting values the Load handler relies on.
            InitializeComponent();
        }

        #region "グローバル変数"

        #region "パラメータ"

        /// <summary>
        /// Layer name from field 0 of pParamInfo. Used to find the feature layer by name and to
        /// name the legend bitmap and its overlay; reading a file may replace it.
        /// </summary>
        private string pParamLayerName = string.Empty;

        /// <summary>
        /// Class type from field 1. When it equals "個別値分类"-style value mode ("個別値分類"), rows match
        /// attribute text exactly and the "to" boxes are hidden; any other value selects inclusive
        /// numeric ranges.
        /// </summary>
        private string pParamClassType = string.Empty;

        /// <summary>
        /// Attribute column name from field 2, used as the key into each row's Values when
        /// colouring features.
        /// </summary>
        private string pParamItemName = string.Empty;

        /// <summary>
        /// Set in Load from the layer table's geometry type; Multipoint and Point both become
        /// "Point", and only "Polygon" passes the checks that follow.
        /// </summary>
        private string pParamGeometryType = string.Empty;

        /// <summary>
        /// Scale factor for the saved legend bitmap, taken from field 3 as a percentage: "50" gives
        /// 0.5, while "0", empty or unparseable text gives 1.
        /// </summary>
        private double pParamResizeNum;

        #endregion"パラメータ"

        #region "定数"

        /// <summary>
        /// Caption used by every message box this form shows.
        /// </summary>
        private string constMessageTitle = "ArcGIS Explorer Introduction Tool";

        #endregion "定数"

        #endregion"グローバル変数"

        #region "共通"

        #region "InitializeComponent"

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkOutline10 = new System.Windows.Forms.CheckBox();
            this.chkOutline9 = new System.Windows.Forms.CheckBox();
            this.chkOutline8 = new System.Windows.Forms.CheckBox();
            this.chkOutline7 = new System.Windows.Forms.CheckBox();
            this.chkOutline6 = new System.Windows.Forms.CheckBox();
            this.chkOutline5 = new System.Windows.Forms.CheckBox();
            this.chkOutline4 = new System.Windows.Forms.CheckBox();
            this.chkOutline3 = new System.Windows.Forms.CheckBox();
            this.chkOutline2 = new System.Windows.Forms.CheckBox();
            this.chkOutline1 = new System.Windows.Forms.CheckBox();
            this.chkSolid10 = new System.Windows.Forms.CheckBox();
            this.chkSolid9 = new System.Windows.Forms.CheckBox();
            this.chkSolid8 = new System.Windows.Forms.CheckBox();
            this.chkSolid7 = new System.Windows.Forms.CheckBox();
            this.chkSolid6 = new System.Windows.Forms.CheckBox();
            this.chkSolid5 = new System.Windows.Forms.CheckBox();
            this.chkSolid4 = new System.Windows.Forms.CheckBox();
            this.chkSolid3 = new System.Windows.Forms.CheckBox();
            this.chkSolid2 = new System.Windows.Forms.CheckBox();
            this.chkSolid1 = new System.Windows.Forms.CheckBox();
            this.chkOutlineOther = new System.Windows.Forms.CheckBox();
            this.chkSolidOther = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLabel10 = new System.Windows.Forms.TextBox();
            this.lblHani10 = new System.Windows.Forms.Label();
            this.txtNumTo10 = new System.Windows.Forms.TextBox();
            this.txtNumFrom10 = new System.Windows.Forms.TextBox();
            this.lblSymbol10 = new System.Windows.Forms.Label();
            this.chkOther = new System.Windows.Forms.CheckBox();
            this.txtLabel9 = new System.Windows.Forms.TextBox();
            this.lblHani9 = new System.Windows.Forms.Label();
            this.txtNumTo9 = new System.Windows.Forms.TextBox();
            this.txtNumFrom9 = new System.Windows.Forms.TextBox();
            this.lblSymbol9 = new System.Windows.Forms.Label();
            this.txtLabel8 = new System.Windows.Forms.TextBox();
            this.lblHani8 = new System.Windows.Forms.Label();
            this.txtNumTo8 = new System.Windows.Forms.TextBox();
            this.txtNumFrom8 = new System.Windows.Forms.TextBox();
            this.lblSymbol8 = new System.Windows.Forms.Label();
            this.txtLabel7 = new System.Windows.Forms.TextBox();
            this.lblHani7 = new System.Windows.Forms.Label();
            this.txtNumTo7 = new System.Windows.Forms.TextBox();
            this.txtNumFrom7 = new System.Windows.Forms.TextBox();
            this.lblSymbol7 = new System.Windows.Forms.Label();
            this.txtLabel6 = new System.Windows.Forms.TextBox();
            this.lblHani6 = new System.Windows.Forms.Label();
            this.txtNumTo6 = new System.Windows.Forms.TextBox();
            this.txtNumFrom6 = new System.Windows.Forms.TextBox();
            this.lblSymbol6 = new System.Windows.Forms.Label();
            this.txtLabel5 = new System.Windows.Forms.TextBox();
            this.lblHani5 = new System.Windows.Forms.Label();
            this.txtNumTo5 = new System.Windows.Forms.TextBox();
            this.txtNumFrom5 = new System.Windows.Forms.TextBox();
            this.lblSymbol5 = new System.Windows.Forms.Label();
            this.txtLabel4 = new System.Windows.Forms.TextBox();
            this.lblHani4 = new System.Windows.Forms.Label();
            this.txtNumTo4 = new System.Windows.Forms.TextBox();
            this.txtNumFrom4 = new System.Windows.Forms.TextBox();
            this.lblSymbol4 = new System.Windows.Forms.Label();
            this.txtLabel3 = new System.Windows.Forms.TextBox();
            this.lblHani3 = new System.Windows.Forms.Label();
            this.txtNumTo3 = new System.Windows.Forms.TextBox();
            this.txtNumFrom3 = new System.Windows.Forms.TextBox();
            this.lblSymbol3 = new System.Windows.Forms.Label();
            this.txtLabel2 = new System.Windows.Forms.TextBox();
            this.lblHani2 = new System.Windows.Forms.Label();
            this.txtNumTo2 = new System.Windows.Forms.TextBox();
            this.txtNumFrom2 = new System.Windows.Forms.TextBox();
            this.lblSymbol2 = new System.Windows.Forms.Label();
            this.txtLabel1 = new System.Windows.Forms.TextBox();
            this.lblHani1 = new System.Windows.Forms.Label();
            this.txtNumTo1 = new System.Windows.Forms.TextBox();
            this.txtNumFrom1 = new System.Windows.Forms.TextBox();
            this.lblSymbol1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLabelOther = new System.Windows.Forms.TextBox();
            this.lblFromToLabel = new System.Windows.Forms.Label();
            this.lblValueTitle = new System.Windows.Forms.Label();
            this.lblSymbolOther = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudClassCount = new System.Windows.Forms.NumericUpDown();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.txtLayerName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSaveSymbolInfo = new System.Windows.Forms.Button();
            this.btnReadSymbolInfo = new System.Windows.Forms.Button();
            this.lblClassType = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClassCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblClassType);
            this.groupBox1.Controls.Add(this.chkOutline10);
            this.groupBox1.Controls.Add(this.chkOutline9);
            this.groupBox1.Controls.Add(this.chkOutline8);
            this.groupBox1.Controls.Add(this.chkOutline7);
            this.groupBox1.Controls.Add(this.chkOutline6);
            this.groupBox1.Controls.Add(this.chkOutline5);
            this.groupBox1.Controls.Add(this.chkOutline4);
            this.groupBox1.Controls.Add(this.chkOutline3);
            this.groupBox1.Controls.Add(this.chkOutline2);
            this.groupBox1.Controls.Add(this.chkOutline1);
            this.groupBox1.Controls.Add(this.chkSolid10);
            this.groupBox1.Controls.Add(this.chkSolid9);
            this.groupBox1.Controls.Add(this.chkSolid8);
            this.groupBox1.Controls.Add(this.chkSolid7);
            this.groupBox1.Controls.Add(this.chkSolid6);
            this.groupBox1.Controls.Add(this.chkSolid5);
            this.groupBox1.Controls.Add(this.chkSolid4);
            this.groupBox1.Controls.Add(this.chkSolid3);
            this.groupBox1.Controls.Add(this.chkSolid2);
            this.groupBox1.Controls.Add(this.chkSolid1);
            this.groupBox1.Controls.Add(this.chkOutlineOther);
            this.groupBox1.Controls.Add(this.chkSolidOther);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtLabel10);
            this.groupBox1.Controls.Add(this.lblHani10);
            this.groupBox1.Controls.Add(this.txtNumTo10);
            this.groupBox1.Controls.Add(this.txtNumFrom10);
            this.groupBox1.Controls.Add(this.lblSymbol10);
            this.groupBox1.Controls.Add(this.chkOther);
            this.groupBox1.Controls.Add(this.txtLabel9);
            this.groupBox1.Controls.Add(this.lblHani9);
            this.groupBox1.Controls.Add(this.txtNumTo9);
            this.groupBox1.Controls.Add(this.txtNumFrom9);
            this.groupBox1.Controls.Add(this.lblSymbol9);
            this.groupBox1.Controls.Add(this.txtLabel8);
            this.groupBox1.Controls.Add(this.lblHani8);
            this.groupBox1.Controls.Add(this.txtNumTo8);
            this.groupBox1.Controls.Add(this.txtNumFrom8);
            this.groupBox1.Controls.Add(this.lblSymbol8);
            this.groupBox1.Controls.Add(this.txtLabel7);
            this.groupBox1.Controls.Add(this.lblHani7);
            this.groupBox1.Controls.Add(this.txtNumTo7);
            this.groupBox1.Controls.Add(this.txtNumFrom7);
            this.groupBox1.Controls.Add(this.lblSymbol7);
            this.groupBox1.Controls.Add(this.txtLabel6);
            this.groupBox1.Controls.Add(this.lblHani6);
            this.groupBox1.Controls.Add(this.txtNumTo6);
            this.groupBox1.Controls.Add(this.txtNumFrom6);
            this.groupBox1.Controls.Add(this.lblSymbol6);
            this.groupBox1.Controls.Add(this.txtLabel5);
            this.groupBox1.Controls.Add(this.lblHani5);
            this.groupBox1.Controls.Add(this.txtNumTo5);
            this.groupBox1.Controls.Add(this.txtNumFrom5);
            this.groupBox1.Controls.Add(this.lblSymbol5);
            this.groupBox1.Controls.Add(this.txtLabel4);
            this.groupBox1.Controls.Add(this.lblHani4);
            this.groupBox1.Controls.Add(this.txtNumTo4);
            this.groupBox1.Controls.Add(this.txtNumFrom4);
            this.groupBox1.Controls.Add(this.lblSymbol4);
            this.groupBox1.Controls.Add(this.txtLabel3);
            this.groupBox1.Controls.Add(this.lblHani3);
            this.groupBox1.Controls.Add(this.txtNumTo3);
            this.groupBox1.Controls.Add(this.txtNumFrom3);
            this.groupBox1.Controls.Add(this.lblSymbol3);
            this.groupBox1.Controls.Add(this.txtLabel2);
            this.groupBox1.Controls.Add(this.lblHani2);
            this.groupBox1.Controls.Add(this.txtNumTo2);
            this.groupBox1.Controls.Add(this.txtNumFrom2);
            this.groupBox1.Controls.Add(this.lblSymbol2);
            this.groupBox1.Controls.Add(this.txtLabel1);
            this.groupBox1.Controls.Add(this.lblHani1);
            this.groupBox1.Controls.Add(this.txtNumTo1);
            this.groupBox1.Controls.Add(this.txtNumFrom1);
            this.groupBox1.Controls.Add(this.lblSymbol1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtLabelOther);
            this.groupBox1.Controls.Add(this.lblFromToLabel);
            this.groupBox1.Controls.Add(this.lblValueTitle);
            this.groupBox1.Controls.Add(this.lblSymbolOther);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nudClassCount);
            this.groupBox1.Controls.Add(this.txtItemName);
            this.groupBox1.Controls.Add(this.txtLayerName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(506, 528);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chkOutline10
            // 
            this.chkOutline10.AutoSize = true;
            this.chkOutline10.Location = new System.Drawing.Point(121, 494);
            this.chkOutline10.Name = "chkOutline10";
            this.chkOutline10.Size = new System.Drawing.Size(15, 14);
            this.chkOutline10.TabIndex = 89;
            this.chkOutline10.UseVisualStyleBackColor = true;
            // 
            // chkOutline9
            // 
            this.chkOutline9.AutoSize = true;
            this.chkOutline9.Location = new System.Drawing.Point(121, 461);
            this.chkOutline9.Name = "chkOutline9";
            this.chkOutline9.Size = new System.Drawing.Size(15, 14);
            this.chkOutline9.TabIndex = 88;
            this.chkOutline9.UseVisualStyleBackColor = true;
            // 
            // chkOutline8
            // 
            this.chkOutline8.AutoSize = true;
            this.chkOutline8.Location = new System.Drawing.Point(121, 428);
            this.chkOutline8.Name = "chkOutline8";
            this.chkOutline8.Size = new System.Drawing.Size(15, 14);
            this.chkOutline8.TabIndex = 87;
            this.chkOutline8.UseVisualStyleBackColor = true;
            // 
            // chkOutline7
            // 
            this.chkOutline7.AutoSize = true;
            this.chkOutline7.Location = new System.Drawing.Point(121, 395);
            this.chkOutline7.Name = "chkOutline7";
            this.chkOutline7.Size = new System.Drawing.Size(15, 14);
            this.chkOutline7.TabIndex = 86;
            this.chkOutline7.UseVisualStyleBackColor = true;
            // 
            // chkOutline6
            // 
            this.chkOutline6.AutoSize = true;
            this.chkOutline6.Location = new System.Drawing.Point(121, 362);
            this.chkOutline6.Name = "chkOutline6";
            this.chkOutline6.Size = new System.Drawing.Size(15, 14);
            this.chkOutline6.TabIndex = 85;
            this.chkOutline6.UseVisualStyleBackColor = true;
            // 
            // chkOutline5
            // 
            this.chkOutline5.AutoSize = true;
            this.chkOutline5.Location = new System.Drawing.Point(121, 329);
            this.chkOutline5.Name = "chkOutline5";
            this.chkOutline5.Size = new System.Drawing.Size(15, 14);
            this.chkOutline5.TabIndex = 84;
            this.chkOutline5.UseVisualStyleBackColor = true;
            // 
            // chkOutline4
            // 
            this.chkOutline4.AutoSize = true;
            this.chkOutline4.Location = new System.Drawing.Point(121, 296);
            this.chkOutline4.Name = "chkOutline4";
            this.chkOutline4.Size = new System.Drawing.Size(15, 14);
            this.chkOutline4.TabIndex = 83;
            this.chkOutline4.UseVisualStyleBackColor = true;
            // 
            // chkOutline3
            // 
            this.chkOutline3.AutoSize = true;
            this.chkOutline3.Location = new System.Drawing.Point(121, 263);
            this.chkOutline3.Name = "chkOutline3";
            this.chkOutline3.Size = new System.Drawing.Size(15, 14);
            this.chkOutline3.TabIndex = 82;
            this.chkOutline3.UseVisualStyleBackColor = true;
            // 
            // chkOutline2
            // 
            this.chkOutline2.AutoSize = true;
            this.chkOutline2.Location = new System.Drawing.Point(121, 230);
            this.chkOutline2.Name = "chkOutline2";
            this.chkOutline2.Size = new System.Drawing.Size(15, 14);
            this.chkOutline2.TabIndex = 81;
            this.chkOutline2.UseVisualStyleBackColor = true;
            // 
            // chkOutline1
            // 
            this.chkOutline1.AutoSize = true;
            this.chkOutline1.Location = new System.Drawing.Point(121, 197);
            this.chkOutline1.Name = "chkOutline1";
            this.chkOutline1.Size = new System.Drawing.Size(15, 14);
            this.chkOutline1.TabIndex = 80;
            this.chkOutline1.UseVisualStyleBackColor = true;
            // 
            // chkSolid10
            // 
            this.chkSolid10.AutoSize = true;
            this.chkSolid10.Location = new System.Drawing.Point(84, 494);
            this.chkSolid10.Name = "chkSolid10";
            this.chkSolid10.Size = new System.Drawing.Size(15, 14);
            this.chkSolid10.TabIndex = 79;
            this.chkSolid10.UseVisualStyleBackColor = true;
            // 
            // chkSolid9
            // 
            this.chkSolid9.AutoSize = true;
            this.chkSolid9.Location = new System.Drawing.Point(84, 461);
            this.chkSolid9.Name = "chkSolid9";
            this.chkSolid9.Size = new System.Drawing.Size(15, 14);
            this.chkSolid9.TabIndex = 78;
            this.chkSolid9.UseVisualStyleBackColor = true;
            // 
            // chkSolid8
            // 
            this.chkSolid8.AutoSize = true;
            this.chkSolid8.Location = new System.Drawing.Point(84, 428);
            this.chkSolid8.Name = "chkSolid8";
            this.chkSolid8.Size = new System.Drawing.Size(15, 14);
            this.chkSolid8.TabIndex = 77;
            this.chkSolid8.UseVisualStyleBackColor = true;
            // 
            // chkSolid7
            // 
            this.chkSolid7.AutoSize = true;
            this.chkSolid7.Location = new System.Drawing.Point(84, 395);
            this.chkSolid7.Name = "chkSolid7";
            this.chkSolid7.Size = new System.Drawing.Size(15, 14);
            this.chkSolid7.TabIndex = 76;
            this.chkSolid7.UseVisualStyleBackColor = true;
            // 
            // chkSolid6
            // 
            this.chkSolid6.AutoSize = true;
            this.chkSolid6.Location = new System.Drawing.Point(84, 362);
            this.chkSolid6.Name = "chkSolid6";
            this.chkSolid6.Size = new System.Drawing.Size(15, 14);
            this.chkSolid6.TabIndex = 75;
            this.chkSolid6.UseVisualStyleBackColor = true;
            // 
            // chkSolid5
            // 
            this.chkSolid5.AutoSize = true;
            this.chkSolid5.Location = new System.Drawing.Point(84, 329);
            this.chkSolid5.Name = "chkSolid5";
            this.chkSolid5.Size = new System.Drawing.Size(15, 14);
            this.chkSolid5.TabIndex = 74;
            this.chkSolid5.UseVisualStyleBackColor = true;
            // 
            // chkSolid4
            // 
            this.chkSolid4.AutoSize = true;
            this.chkSolid4.Location = new System.Drawing.Point(84, 296);
            this.chkSolid4.Name = "chkSolid4";
            this.chkSolid4.Size = new System.Drawing.Size(15, 14);
            this.chkSolid4.TabIndex = 73;
            this.chkSolid4.UseVisualStyleBackColor = true;
            // 
            // chkSolid3
            // 
            this.chkSolid3.AutoSize = true;
            this.chkSolid3.Location = new System.Drawing.Point(84, 263);
            this.chkSolid3.Name = "chkSolid3";
            this.chkSolid3.Size = new System.Drawing.Size(15, 14);
            this.chkSolid3.TabIndex = 72;
            this.chkSolid3.UseVisualStyleBackColor = true;
            // 
            // chkSolid2
            // 
            this.chkSolid2.AutoSize = true;
            this.chkSolid2.Location = new System.Drawing.Point(84, 230);
            this.chkSolid2.Name = "chkSolid2";
            this.chkSolid2.Size = new System.Drawing.Size(15, 14);
            this.chkSolid2.TabIndex = 71;
            this.chkSolid2.UseVisualStyleBackColor = true;
            // 
            // chkSolid1
            // 
            this.chkSolid1.AutoSize = true;
            this.chkSolid1.Location = new System.Drawing.Point(84, 197);
            this.chkSolid1.Name = "chkSolid1";
            this.chkSolid1.Size = new System.Drawing.Size(15, 14);
            this.chkSolid1.TabIndex = 70;
            this.chkSolid1.UseVisualStyleBackColor = true;
            // 
            // chkOutlineOther
            // 
            this.chkOutlineOther.AutoSize = true;
            this.chkOutlineOther.Location = new System.Drawing.Point(121, 164);
            this.chkOutlineOther.Name = "chkOutlineOther";
            this.chkOutlineOther.Size = new System.Drawing.Size(15, 14);
            this.chkOutlineOther.TabIndex = 69;
            this.chkOutlineOther.UseVisualStyleBackColor = true;
            // 
            // chkSolidOther
            // 
            this.chkSolidOther.AutoSize = true;
            this.chkSolidOther.Location = new System.Drawing.Point(84, 164);
            this.chkSolidOther.Name = "chkSolidOther";
            this.chkSolidOther.Size = new System.Drawing.Size(15, 14);
            this.chkSolidOther.TabIndex = 68;
            this.chkSolidOther.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(110, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 20);
            this.label6.TabIndex = 67;
            this.label6.Text = "枠線";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(71, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 20);
            this.label5.TabIndex = 66;
            this.label5.Text = "塗潰";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLabel10
            // 
            this.txtLabel10.Location = new System.Drawing.Point(353, 488);
            this.txtLabel10.Name = "txtLabel10";
            this.txtLabel10.Size = new System.Drawing.Size(144, 27);
            this.txtLabel10.TabIndex = 65;
            // 
            // lblHani10
            // 
            this.lblHani10.Location = new System.Drawing.Point(242, 491);
            this.lblHani10.Name = "lblHani10";
            this.lblHani10.Size = new System.Drawing.Size(22, 20);
            this.lblHani10.TabIndex = 64;
            this.lblHani10.Text = "~";
            this.lblHani10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo10
            // 
            this.txtNumTo10.Location = new System.Drawing.Point(266, 488);
            this.txtNumTo10.Name = "txtNumTo10";
            this.txtNumTo10.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo10.TabIndex = 63;
            // 
            // txtNumFrom10
            // 
            this.txtNumFrom10.Location = new System.Drawing.Point(157, 488);
            this.txtNumFrom10.Name = "txtNumFrom10";
            this.txtNumFrom10.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom10.TabIndex = 62;
            // 
            // lblSymbol10
            // 
            this.lblSymbol10.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol10.Location = new System.Drawing.Point(25, 490);
            this.lblSymbol10.Name = "lblSymbol10";
            this.lblSymbol10.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol10.TabIndex = 61;
            this.lblSymbol10.Click += new System.EventHandler(this.lblSymbol10_Click);
            // 
            // chkOther
            // 
            this.chkOther.AutoSize = true;
            this.chkOther.Location = new System.Drawing.Point(157, 159);
            this.chkOther.Name = "chkOther";
            this.chkOther.Size = new System.Drawing.Size(93, 24);
            this.chkOther.TabIndex = 60;
            this.chkOther.Text = "その他の値";
            this.chkOther.UseVisualStyleBackColor = true;
            // 
            // txtLabel9
            // 
            this.txtLabel9.Location = new System.Drawing.Point(353, 455);
            this.txtLabel9.Name = "txtLabel9";
            this.txtLabel9.Size = new System.Drawing.Size(144, 27);
            this.txtLabel9.TabIndex = 59;
            // 
            // lblHani9
            // 
            this.lblHani9.Location = new System.Drawing.Point(242, 458);
            this.lblHani9.Name = "lblHani9";
            this.lblHani9.Size = new System.Drawing.Size(22, 20);
            this.lblHani9.TabIndex = 58;
            this.lblHani9.Text = "~";
            this.lblHani9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo9
            // 
            this.txtNumTo9.Location = new System.Drawing.Point(266, 455);
            this.txtNumTo9.Name = "txtNumTo9";
            this.txtNumTo9.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo9.TabIndex = 57;
            // 
            // txtNumFrom9
            // 
            this.txtNumFrom9.Location = new System.Drawing.Point(157, 455);
            this.txtNumFrom9.Name = "txtNumFrom9";
            this.txtNumFrom9.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom9.TabIndex = 56;
            // 
            // lblSymbol9
            // 
            this.lblSymbol9.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol9.Location = new System.Drawing.Point(25, 457);
            this.lblSymbol9.Name = "lblSymbol9";
            this.lblSymbol9.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol9.TabIndex = 55;
            this.lblSymbol9.Click += new System.EventHandler(this.lblSymbol9_Click);
            // 
            // txtLabel8
            // 
            this.txtLabel8.Location = new System.Drawing.Point(353, 422);
            this.txtLabel8.Name = "txtLabel8";
            this.txtLabel8.Size = new System.Drawing.Size(144, 27);
            this.txtLabel8.TabIndex = 54;
            // 
            // lblHani8
            // 
            this.lblHani8.Location = new System.Drawing.Point(242, 425);
            this.lblHani8.Name = "lblHani8";
            this.lblHani8.Size = new System.Drawing.Size(22, 20);
            this.lblHani8.TabIndex = 53;
            this.lblHani8.Text = "~";
            this.lblHani8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo8
            // 
            this.txtNumTo8.Location = new System.Drawing.Point(266, 422);
            this.txtNumTo8.Name = "txtNumTo8";
            this.txtNumTo8.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo8.TabIndex = 52;
            // 
            // txtNumFrom8
            // 
            this.txtNumFrom8.Location = new System.Drawing.Point(157, 422);
            this.txtNumFrom8.Name = "txtNumFrom8";
            this.txtNumFrom8.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom8.TabIndex = 51;
            // 
            // lblSymbol8
            // 
            this.lblSymbol8.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol8.Location = new System.Drawing.Point(25, 424);
            this.lblSymbol8.Name = "lblSymbol8";
            this.lblSymbol8.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol8.TabIndex = 50;
            this.lblSymbol8.Click += new System.EventHandler(this.lblSymbol8_Click);
            // 
            // txtLabel7
            // 
            this.txtLabel7.Location = new System.Drawing.Point(353, 389);
            this.txtLabel7.Name = "txtLabel7";
            this.txtLabel7.Size = new System.Drawing.Size(144, 27);
            this.txtLabel7.TabIndex = 49;
            // 
            // lblHani7
            // 
            this.lblHani7.Location = new System.Drawing.Point(242, 392);
            this.lblHani7.Name = "lblHani7";
            this.lblHani7.Size = new System.Drawing.Size(22, 20);
            this.lblHani7.TabIndex = 48;
            this.lblHani7.Text = "~";
            this.lblHani7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo7
            // 
            this.txtNumTo7.Location = new System.Drawing.Point(266, 389);
            this.txtNumTo7.Name = "txtNumTo7";
            this.txtNumTo7.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo7.TabIndex = 47;
            // 
            // txtNumFrom7
            // 
            this.txtNumFrom7.Location = new System.Drawing.Point(157, 389);
            this.txtNumFrom7.Name = "txtNumFrom7";
            this.txtNumFrom7.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom7.TabIndex = 46;
            // 
            // lblSymbol7
            // 
            this.lblSymbol7.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol7.Location = new System.Drawing.Point(25, 391);
            this.lblSymbol7.Name = "lblSymbol7";
            this.lblSymbol7.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol7.TabIndex = 45;
            this.lblSymbol7.Click += new System.EventHandler(this.lblSymbol7_Click);
            // 
            // txtLabel6
            // 
            this.txtLabel6.Location = new System.Drawing.Point(353, 356);
            this.txtLabel6.Name = "txtLabel6";
            this.txtLabel6.Size = new System.Drawing.Size(144, 27);
            this.txtLabel6.TabIndex = 44;
            // 
            // lblHani6
            // 
            this.lblHani6.Location = new System.Drawing.Point(242, 359);
            this.lblHani6.Name = "lblHani6";
            this.lblHani6.Size = new System.Drawing.Size(22, 20);
            this.lblHani6.TabIndex = 43;
            this.lblHani6.Text = "~";
            this.lblHani6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo6
            // 
            this.txtNumTo6.Location = new System.Drawing.Point(266, 356);
            this.txtNumTo6.Name = "txtNumTo6";
            this.txtNumTo6.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo6.TabIndex = 42;
            // 
            // txtNumFrom6
            // 
            this.txtNumFrom6.Location = new System.Drawing.Point(157, 356);
            this.txtNumFrom6.Name = "txtNumFrom6";
            this.txtNumFrom6.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom6.TabIndex = 41;
            // 
            // lblSymbol6
            // 
            this.lblSymbol6.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol6.Location = new System.Drawing.Point(25, 358);
            this.lblSymbol6.Name = "lblSymbol6";
            this.lblSymbol6.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol6.TabIndex = 40;
            this.lblSymbol6.Click += new System.EventHandler(this.lblSymbol6_Click);
            // 
            // txtLabel5
            // 
            this.txtLabel5.Location = new System.Drawing.Point(353, 323);
            this.txtLabel5.Name = "txtLabel5";
            this.txtLabel5.Size = new System.Drawing.Size(144, 27);
            this.txtLabel5.TabIndex = 39;
            // 
            // lblHani5
            // 
            this.lblHani5.Location = new System.Drawing.Point(242, 326);
            this.lblHani5.Name = "lblHani5";
            this.lblHani5.Size = new System.Drawing.Size(22, 20);
            this.lblHani5.TabIndex = 38;
            this.lblHani5.Text = "~";
            this.lblHani5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo5
            // 
            this.txtNumTo5.Location = new System.Drawing.Point(266, 323);
            this.txtNumTo5.Name = "txtNumTo5";
            this.txtNumTo5.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo5.TabIndex = 37;
            // 
            // txtNumFrom5
            // 
            this.txtNumFrom5.Location = new System.Drawing.Point(157, 323);
            this.txtNumFrom5.Name = "txtNumFrom5";
            this.txtNumFrom5.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom5.TabIndex = 36;
            // 
            // lblSymbol5
            // 
            this.lblSymbol5.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol5.Location = new System.Drawing.Point(25, 325);
            this.lblSymbol5.Name = "lblSymbol5";
            this.lblSymbol5.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol5.TabIndex = 35;
            this.lblSymbol5.Click += new System.EventHandler(this.lblSymbol5_Click);
            // 
            // txtLabel4
            // 
            this.txtLabel4.Location = new System.Drawing.Point(353, 290);
            this.txtLabel4.Name = "txtLabel4";
            this.txtLabel4.Size = new System.Drawing.Size(144, 27);
            this.txtLabel4.TabIndex = 34;
            // 
            // lblHani4
            // 
            this.lblHani4.Location = new System.Drawing.Point(242, 293);
            this.lblHani4.Name = "lblHani4";
            this.lblHani4.Size = new System.Drawing.Size(22, 20);
            this.lblHani4.TabIndex = 33;
            this.lblHani4.Text = "~";
            this.lblHani4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo4
            // 
            this.txtNumTo4.Location = new System.Drawing.Point(266, 290);
            this.txtNumTo4.Name = "txtNumTo4";
            this.txtNumTo4.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo4.TabIndex = 32;
            // 
            // txtNumFrom4
            // 
            this.txtNumFrom4.Location = new System.Drawing.Point(157, 290);
            this.txtNumFrom4.Name = "txtNumFrom4";
            this.txtNumFrom4.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom4.TabIndex = 31;
            // 
            // lblSymbol4
            // 
            this.lblSymbol4.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol4.Location = new System.Drawing.Point(25, 292);
            this.lblSymbol4.Name = "lblSymbol4";
            this.lblSymbol4.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol4.TabIndex = 30;
            this.lblSymbol4.Click += new System.EventHandler(this.lblSymbol4_Click);
            // 
            // txtLabel3
            // 
            this.txtLabel3.Location = new System.Drawing.Point(353, 257);
            this.txtLabel3.Name = "txtLabel3";
            this.txtLabel3.Size = new System.Drawing.Size(144, 27);
            this.txtLabel3.TabIndex = 29;
            // 
            // lblHani3
            // 
            this.lblHani3.Location = new System.Drawing.Point(242, 260);
            this.lblHani3.Name = "lblHani3";
            this.lblHani3.Size = new System.Drawing.Size(22, 20);
            this.lblHani3.TabIndex = 28;
            this.lblHani3.Text = "~";
            this.lblHani3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo3
            // 
            this.txtNumTo3.Location = new System.Drawing.Point(266, 257);
            this.txtNumTo3.Name = "txtNumTo3";
            this.txtNumTo3.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo3.TabIndex = 27;
            // 
            // txtNumFrom3
            // 
            this.txtNumFrom3.Location = new System.Drawing.Point(157, 257);
            this.txtNumFrom3.Name = "txtNumFrom3";
            this.txtNumFrom3.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom3.TabIndex = 26;
            // 
            // lblSymbol3
            // 
            this.lblSymbol3.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol3.Location = new System.Drawing.Point(25, 259);
            this.lblSymbol3.Name = "lblSymbol3";
            this.lblSymbol3.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol3.TabIndex = 25;
            this.lblSymbol3.Click += new System.EventHandler(this.lblSymbol3_Click);
            // 
            // txtLabel2
            // 
            this.txtLabel2.Location = new System.Drawing.Point(353, 224);
            this.txtLabel2.Name = "txtLabel2";
            this.txtLabel2.Size = new System.Drawing.Size(144, 27);
            this.txtLabel2.TabIndex = 24;
            // 
            // lblHani2
            // 
            this.lblHani2.Location = new System.Drawing.Point(242, 227);
            this.lblHani2.Name = "lblHani2";
            this.lblHani2.Size = new System.Drawing.Size(22, 20);
            this.lblHani2.TabIndex = 23;
            this.lblHani2.Text = "~";
            this.lblHani2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo2
            // 
            this.txtNumTo2.Location = new System.Drawing.Point(266, 224);
            this.txtNumTo2.Name = "txtNumTo2";
            this.txtNumTo2.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo2.TabIndex = 22;
            // 
            // txtNumFrom2
            // 
            this.txtNumFrom2.Location = new System.Drawing.Point(157, 224);
            this.txtNumFrom2.Name = "txtNumFrom2";
            this.txtNumFrom2.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom2.TabIndex = 21;
            // 
            // lblSymbol2
            // 
            this.lblSymbol2.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol2.Location = new System.Drawing.Point(25, 226);
            this.lblSymbol2.Name = "lblSymbol2";
            this.lblSymbol2.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol2.TabIndex = 20;
            this.lblSymbol2.Click += new System.EventHandler(this.lblSymbol2_Click);
            // 
            // txtLabel1
            // 
            this.txtLabel1.Location = new System.Drawing.Point(353, 191);
            this.txtLabel1.Name = "txtLabel1";
            this.txtLabel1.Size = new System.Drawing.Size(144, 27);
            this.txtLabel1.TabIndex = 19;
            // 
            // lblHani1
            // 
            this.lblHani1.Location = new System.Drawing.Point(242, 194);
            this.lblHani1.Name = "lblHani1";
            this.lblHani1.Size = new System.Drawing.Size(22, 20);
            this.lblHani1.TabIndex = 18;
            this.lblHani1.Text = "~";
            this.lblHani1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumTo1
            // 
            this.txtNumTo1.Location = new System.Drawing.Point(266, 191);
            this.txtNumTo1.Name = "txtNumTo1";
            this.txtNumTo1.Size = new System.Drawing.Size(81, 27);
            this.txtNumTo1.TabIndex = 17;
            // 
            // txtNumFrom1
            // 
            this.txtNumFrom1.Location = new System.Drawing.Point(157, 191);
            this.txtNumFrom1.Name = "txtNumFrom1";
            this.txtNumFrom1.Size = new System.Drawing.Size(81, 27);
            this.txtNumFrom1.TabIndex = 16;
            // 
            // lblSymbol1
            // 
            this.lblSymbol1.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbol1.Location = new System.Drawing.Point(25, 193);
            this.lblSymbol1.Name = "lblSymbol1";
            this.lblSymbol1.Size = new System.Drawing.Size(37, 20);
            this.lblSymbol1.TabIndex = 15;
            this.lblSymbol1.Click += new System.EventHandler(this.lblSymbol1_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(353, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 20);
            this.label9.TabIndex = 14;
            this.label9.Text = "ラベル";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLabelOther
            // 
            this.txtLabelOther.Location = new System.Drawing.Point(353, 158);
            this.txtLabelOther.Name = "txtLabelOther";
            this.txtLabelOther.Size = new System.Drawing.Size(144, 27);
            this.txtLabelOther.TabIndex = 13;
            // 
            // lblFromToLabel
            // 
            this.lblFromToLabel.Location = new System.Drawing.Point(216, 130);
            this.lblFromToLabel.Name = "lblFromToLabel";
            this.lblFromToLabel.Size = new System.Drawing.Size(81, 20);
            this.lblFromToLabel.TabIndex = 12;
            this.lblFromToLabel.Text = "範　囲";
            this.lblFromToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValueTitle
            // 
            this.lblValueTitle.Location = new System.Drawing.Point(157, 130);
            this.lblValueTitle.Name = "lblValueTitle";
            this.lblValueTitle.Size = new System.Drawing.Size(81, 20);
            this.lblValueTitle.TabIndex = 8;
            this.lblValueTitle.Text = "値";
            this.lblValueTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSymbolOther
            // 
            this.lblSymbolOther.BackColor = System.Drawing.Color.Yellow;
            this.lblSymbolOther.Location = new System.Drawing.Point(25, 160);
            this.lblSymbolOther.Name = "lblSymbolOther";
            this.lblSymbolOther.Size = new System.Drawing.Size(37, 20);
            this.lblSymbolOther.TabIndex = 7;
            this.lblSymbolOther.Click += new System.EventHandler(this.lblSymbolOther_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "表示色";
            // 
            // nudClassCount
            // 
            this.nudClassCount.Location = new System.Drawing.Point(75, 88);
            this.nudClassCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudClassCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudClassCount.Name = "nudClassCount";
            this.nudClassCount.Size = new System.Drawing.Size(81, 27);
            this.nudClassCount.TabIndex = 5;
            this.nudClassCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudClassCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudClassCount.ValueChanged += new System.EventHandler(this.nudClassCount_ValueChanged);
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(75, 55);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ReadOnly = true;
            this.txtItemName.Size = new System.Drawing.Size(422, 27);
            this.txtItemName.TabIndex = 4;
            this.txtItemName.TabStop = false;
            // 
            // txtLayerName
            // 
            this.txtLayerName.Location = new System.Drawing.Point(75, 22);
            this.txtLayerName.Name = "txtLayerName";
            this.txtLayerName.ReadOnly = true;
            this.txtLayerName.Size = new System.Drawing.Size(422, 27);
            this.txtLayerName.TabIndex = 3;
            this.txtLayerName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "分類数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "項目名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "レイヤ名";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 622);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(311, 622);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(407, 622);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "適用";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSaveSymbolInfo);
            this.groupBox2.Controls.Add(this.btnReadSymbolInfo);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 528);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(506, 85);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " シンボル定義情報 ";
            // 
            // btnSaveSymbolInfo
            // 
            this.btnSaveSymbolInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaveSymbolInfo.Location = new System.Drawing.Point(3, 50);
            this.btnSaveSymbolInfo.Name = "btnSaveSymbolInfo";
            this.btnSaveSymbolInfo.Size = new System.Drawing.Size(500, 27);
            this.btnSaveSymbolInfo.TabIndex = 6;
            this.btnSaveSymbolInfo.Text = "定義情報保存";
            this.btnSaveSymbolInfo.UseVisualStyleBackColor = true;
            this.btnSaveSymbolInfo.Click += new System.EventHandler(this.btnSaveSymbolInfo_Click);
            // 
            // btnReadSymbolInfo
            // 
            this.btnReadSymbolInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReadSymbolInfo.Location = new System.Drawing.Point(3, 23);
            this.btnReadSymbolInfo.Name = "btnReadSymbolInfo";
            this.btnReadSymbolInfo.Size = new System.Drawing.Size(500, 27);
            this.btnReadSymbolInfo.TabIndex = 5;
            this.btnReadSymbolInfo.Text = "定義情報読込";
            this.btnReadSymbolInfo.UseVisualStyleBackColor = true;
            this.btnReadSymbolInfo.Click += new System.EventHandler(this.btnReadSymbolInfo_Click);
            // 
            // lblClassType
            // 
            this.lblClassType.Location = new System.Drawing.Point(183, 90);
            this.lblClassType.Name = "lblClassType";
            this.lblClassType.Size = new System.Drawing.Size(164, 20);
            this.lblClassType.TabIndex = 90;
            this.lblClassType.Text = "ClassType";
            this.lblClassType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSymbolDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 655);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSymbolDefine";
            this.Text = "シンボル定義";
            this.Load += new System.EventHandler(this.frmSymbolDefine_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClassCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion "InitializeComponent"

        #region "Component Designer generated code"

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its on-screen rectangle is copied pixel for pixel into the legend image, so any control
        /// placed inside it also appears in that image.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Designer limits of 1 to 10 match the ten row slots; its ValueChanged handler shows or
        /// hides rows, and a value outside the limits throws when assigned.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudClassCount;
        /// <summary>
        /// Read-only display of the attribute name; its trimmed text goes into the saved file
        /// header and the default file name.
        /// </summary>
        private System.Windows.Forms.TextBox txtItemName;
        /// <summary>
        /// Read-only display of the layer name; like the item box, its trimmed text is written to
        /// the file header.
        /// </summary>
        private System.Windows.Forms.TextBox txtLayerName;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Header shown only in exact-value mode, where each row has a single value box.
        /// </summary>
        private System.Windows.Forms.Label lblValueTitle;
        /// <summary>
        /// Its BackColor is the only store of the fallback colour; apply and save read it back
        /// through Color.Name.
        /// </summary>
        private System.Windows.Forms.Label lblSymbolOther;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLabel9;
        private System.Windows.Forms.Label lblHani9;
        private System.Windows.Forms.TextBox txtNumTo9;
        private System.Windows.Forms.TextBox txtNumFrom9;
        private System.Windows.Forms.Label lblSymbol9;
        private System.Windows.Forms.TextBox txtLabel8;
        private System.Windows.Forms.Label lblHani8;
        private System.Windows.Forms.TextBox txtNumTo8;
        private System.Windows.Forms.TextBox txtNumFrom8;
        private System.Windows.Forms.Label lblSymbol8;
        private System.Windows.Forms.TextBox txtLabel7;
        private System.Windows.Forms.Label lblHani7;
        private System.Windows.Forms.TextBox txtNumTo7;
        private System.Windows.Forms.TextBox txtNumFrom7;
        private System.Windows.Forms.Label lblSymbol7;
        private System.Windows.Forms.TextBox txtLabel6;
        private System.Windows.Forms.Label lblHani6;
        private System.Windows.Forms.TextBox txtNumTo6;
        private System.Windows.Forms.TextBox txtNumFrom6;
        private System.Windows.Forms.Label lblSymbol6;
        private System.Windows.Forms.TextBox txtLabel5;
        private System.Windows.Forms.Label lblHani5;
        private System.Windows.Forms.TextBox txtNumTo5;
        private System.Windows.Forms.TextBox txtNumFrom5;
        private System.Windows.Forms.Label lblSymbol5;
        private System.Windows.Forms.TextBox txtLabel4;
        private System.Windows.Forms.Label lblHani4;
        private System.Windows.Forms.TextBox txtNumTo4;
        private System.Windows.Forms.TextBox txtNumFrom4;
        private System.Windows.Forms.Label lblSymbol4;
        private System.Windows.Forms.TextBox txtLabel3;
        private System.Windows.Forms.Label lblHani3;
        private System.Windows.Forms.TextBox txtNumTo3;
        private System.Windows.Forms.TextBox txtNumFrom3;
        private System.Windows.Forms.Label lblSymbol3;
        private System.Windows.Forms.TextBox txtLabel2;
        private System.Windows.Forms.Label lblHani2;
        private System.Windows.Forms.TextBox txtNumTo2;
        private System.Windows.Forms.TextBox txtNumFrom2;
        private System.Windows.Forms.Label lblSymbol2;
        /// <summary>
        /// Row 1 label text is saved, reloaded and shown in the captured legend image, but drawing
        /// never reads it.
        /// </summary>
        private System.Windows.Forms.TextBox txtLabel1;
        private System.Windows.Forms.Label lblHani1;
        /// <summary>
        /// Row 1 upper bound in range mode; hidden and ignored in exact-value mode.
        /// </summary>
        private System.Windows.Forms.TextBox txtNumTo1;
        /// <summary>
        /// Row 1 value box: the exact text to match in value mode, or the inclusive lower bound in
        /// range mode.
        /// </summary>
        private System.Windows.Forms.TextBox txtNumFrom1;
        /// <summary>
        /// Row 1 colour swatch; clicking it opens the colour dialog, and its BackColor name decides
        /// the symbol drawn for features in this class.
        /// </summary>
        private System.Windows.Forms.Label lblSymbol1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtLabelOther;
        /// <summary>
        /// Header shown only in range mode, above the from/to boxes.
        /// </summary>
        private System.Windows.Forms.Label lblFromToLabel;
        /// <summary>
        /// Applies like the apply button, then closes unless a row fails the style check.
        /// </summary>
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Applies the definition without closing the form.
        /// </summary>
        private System.Windows.Forms.Button btnUpdate;
        /// <summary>
        /// When checked, features that no class row claims get the fallback symbol; when unchecked
        /// they get no graphic.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOther;
        private System.Windows.Forms.TextBox txtLabel10;
        private System.Windows.Forms.Label lblHani10;
        private System.Windows.Forms.TextBox txtNumTo10;
        private System.Windows.Forms.TextBox txtNumFrom10;
        private System.Windows.Forms.Label lblSymbol10;
        /// <summary>
        /// Outline part of the fallback style; together with chkSolidOther it selects the Solid,
        /// Outline or SolidOutline symbol family.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOutlineOther;
        /// <summary>
        /// Fill part of the fallback style; it is always visible, so the style check tests it
        /// whenever chkOther is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSolidOther;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkOutline10;
        private System.Windows.Forms.CheckBox chkOutline9;
        private System.Windows.Forms.CheckBox chkOutline8;
        private System.Windows.Forms.CheckBox chkOutline7;
        private System.Windows.Forms.CheckBox chkOutline6;
        private System.Windows.Forms.CheckBox chkOutline5;
        private System.Windows.Forms.CheckBox chkOutline4;
        private System.Windows.Forms.CheckBox chkOutline3;
        private System.Windows.Forms.CheckBox chkOutline2;
        private System.Windows.Forms.CheckBox chkOutline1;
        private System.Windows.Forms.CheckBox chkSolid10;
        private System.Windows.Forms.CheckBox chkSolid9;
        private System.Windows.Forms.CheckBox chkSolid8;
        private System.Windows.Forms.CheckBox chkSolid7;
        private System.Windows.Forms.CheckBox chkSolid6;
        private System.Windows.Forms.CheckBox chkSolid5;
        private System.Windows.Forms.CheckBox chkSolid4;
        private System.Windows.Forms.CheckBox chkSolid3;
        private System.Windows.Forms.CheckBox chkSolid2;
        private System.Windows.Forms.CheckBox chkSolid1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Writes the current rows to a .dat file in the format the read button parses.
        /// </summary>
        private System.Windows.Forms.Button btnSaveSymbolInfo;
        /// <summary>
        /// Loads a .dat file, validates its layer and column against the map, and fills the rows.
        /// </summary>
        private System.Windows.Forms.Button btnReadSymbolInfo;
        /// <summary>
        /// Shows the raw class type string from the parameters.
        /// </summary>
        private System.Windows.Forms.Label lblClassType;
        #endregion"Component Designer generated code"


        #region "画面レイアウト"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; components is left null in this class,
            // so the base call does the real cleanup of child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Form.Dispose releases the window and every control in its Controls tree.
            base.Dispose(disposing);
        }

        #endregion"画面レイアウト"

        #endregion"共通"

        #region "処理"

        /// <summary>
        /// グローバル変数
        /// </summary>
        private static string pParamInfo;

        /// <summary>
        /// P param info
        /// </summary>
        public static string gp_ParamInfo
        {
            // Static, so one value is shared by every instance; a caller must assign it before the
            // form loads, and reading a file overwrites it.
            get { return pParamInfo; }
            // Expected shape is at least four comma fields: layer, class type, item, resize
            // percent. Load reads three, while apply and read also index the fourth.
            set { pParamInfo = value; }
        }

        /// <summary>
        /// グローバル変数
        /// </summary>
        private int pParamClassNum;


        /// <summary>
        /// グローバル変数
        /// </summary>
        private Label[] pArrayLableSymbols;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private CheckBox[] pArrayCheckBoxSolids;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private CheckBox[] pArrayCheckBoxOutlines;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private TextBox[] pArrayTextNumFroms;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private Label[] pArrayLabelHanis;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private TextBox[] pArrayTextNumTos;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private TextBox[] pArrayTextLabels;

        /// <summary>
        /// グローバル変数
        /// </summary>
        private int pNowArrayCount;


        /// <summary>
        /// frmSymbolDefine_Load
        /// </summary>
        private void frmSymbolDefine_Load(object sender, EventArgs e)
        {
            // Any exception in setup, such as a null pParamInfo or fewer than three comma fields,
            // is reported in a message box and the form stays shown.
            try
            {
                // 分類数
                pParamClassNum = 0;

                // Seeds the previous-count tracker with the designer value 1, so the first
                // ValueChanged compares against the rows that are actually visible.
                pNowArrayCount = (int)nudClassCount.Value;

                // シンボル定義を取得する。
                string[] clsParamInfoArray;
                // Plain comma split, so a layer or item name that contains a comma shifts every
                // later field.
                clsParamInfoArray = pParamInfo.Split(',');
                pParamLayerName = clsParamInfoArray[0];
                pParamClassType = clsParamInfoArray[1];

                // Shows the class type before the rows are laid out.
                lblClassType.Text = pParamClassType ;

                pParamItemName = clsParamInfoArray[2];

                // Get a reference to the active map display (which is what the map pane is hosting). 

                MapDisplay objActiveMapDisplay;
                // The active display's map is the map that later receives graphics and the legend
                // overlay.
                objActiveMapDisplay = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;

                FeatureLayer objActiveFeaturelayer;
                // A direct cast, so a map item with this name that is not a FeatureLayer throws
                // InvalidCastException into the catch.
                objActiveFeaturelayer = (FeatureLayer)objActiveMapDisplay.Map.FindByName(pParamLayerName);

                // Activeレイヤから、テーブルとジメトリタイプを取得する。
                Table objActiveMapTable;
                objActiveMapTable = objActiveFeaturelayer.Table;

                pParamGeometryType = string.Empty;
                // Maps the table geometry type onto three strings; any other geometry type leaves
                // the empty string, which the first check below reports.
                switch (objActiveMapTable.GeometryType)
                {
                    case GeometryType.Multipoint:
                    case GeometryType.Point:
                        pParamGeometryType = "Point";
                        break;
                    case GeometryType.Polygon:
                        pParamGeometryType = "Polygon";
                        break;
                    case GeometryType.Polyline:
                        pParamGeometryType = "Polyline";
                        break;
                }
                // Together these checks let only polygon layers through; each failing case shows
                // its own error and requests the form to close.
                if (pParamGeometryType == string.Empty)
                {
                    MessageBox.Show("図形情報が不正です。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                if (pParamGeometryType == "Point")
                {
                    MessageBox.Show("ポイント図形には未対応です。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                if (pParamGeometryType == "Polyline")
                {
                    MessageBox.Show("ライン図形には未対応です。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }

                // Seven parallel arrays, where index lp always means row lp+1; every loop indexes
                // them together, so a new row control must be added to each array at the same
                // index.
                pArrayLableSymbols = new Label[10];
                pArrayCheckBoxSolids = new CheckBox[10];
                pArrayCheckBoxOutlines = new CheckBox[10];
                pArrayTextNumFroms = new TextBox[10];
                pArrayLabelHanis = new Label[10];
                pArrayTextNumTos = new TextBox[10];
                pArrayTextLabels = new TextBox[10];

                // Swatch labels are indexed here so loops can toggle their visibility; their
                // colours are read by name elsewhere.
                pArrayLableSymbols[0] = this.lblSymbol1;
                pArrayLableSymbols[1] = this.lblSymbol2;
                pArrayLableSymbols[2] = this.lblSymbol3;
                pArrayLableSymbols[3] = this.lblSymbol4;
                pArrayLableSymbols[4] = this.lblSymbol5;
                pArrayLableSymbols[5] = this.lblSymbol6;
                pArrayLableSymbols[6] = this.lblSymbol7;
                pArrayLableSymbols[7] = this.lblSymbol8;
                pArrayLableSymbols[8] = this.lblSymbol9;
                pArrayLableSymbols[9] = this.lblSymbol10;

                // Fill and outline boxes fill two arrays that pFormClear and ValueChanged clear
                // and show as a pair.
                pArrayCheckBoxSolids[0] = this.chkSolid1;
                pArrayCheckBoxSolids[1] = this.chkSolid2;
                pArrayCheckBoxSolids[2] = this.chkSolid3;
                pArrayCheckBoxSolids[3] = this.chkSolid4;
                pArrayCheckBoxSolids[4] = this.chkSolid5;
                pArrayCheckBoxSolids[5] = this.chkSolid6;
                pArrayCheckBoxSolids[6] = this.chkSolid7;
                pArrayCheckBoxSolids[7] = this.chkSolid8;
                pArrayCheckBoxSolids[8] = this.chkSolid9;
                pArrayCheckBoxSolids[9] = this.chkSolid10;

                pArrayCheckBoxOutlines[0] = this.chkOutline1;
                pArrayCheckBoxOutlines[1] = this.chkOutline2;
                pArrayCheckBoxOutlines[2] = this.chkOutline3;
                pArrayCheckBoxOutlines[3] = this.chkOutline4;
                pArrayCheckBoxOutlines[4] = this.chkOutline5;
                pArrayCheckBoxOutlines[5] = this.chkOutline6;
                pArrayCheckBoxOutlines[6] = this.chkOutline7;
                pArrayCheckBoxOutlines[7] = this.chkOutline8;
                pArrayCheckBoxOutlines[8] = this.chkOutline9;
                pArrayCheckBoxOutlines[9] = this.chkOutline10;

                // The from boxes are visible in both modes, while the tilde labels and to boxes
                // below are hidden in value mode.
                pArrayTextNumFroms[0] = this.txtNumFrom1;
                pArrayTextNumFroms[1] = this.txtNumFrom2;
                pArrayTextNumFroms[2] = this.txtNumFrom3;
                pArrayTextNumFroms[3] = this.txtNumFrom4;
                pArrayTextNumFroms[4] = this.txtNumFrom5;
                pArrayTextNumFroms[5] = this.txtNumFrom6;
                pArrayTextNumFroms[6] = this.txtNumFrom7;
                pArrayTextNumFroms[7] = this.txtNumFrom8;
                pArrayTextNumFroms[8] = this.txtNumFrom9;
                pArrayTextNumFroms[9] = this.txtNumFrom10;

                pArrayLabelHanis[0] = this.lblHani1;
                pArrayLabelHanis[1] = this.lblHani2;
                pArrayLabelHanis[2] = this.lblHani3;
                pArrayLabelHanis[3] = this.lblHani4;
                pArrayLabelHanis[4] = this.lblHani5;
                pArrayLabelHanis[5] = this.lblHani6;
                pArrayLabelHanis[6] = this.lblHani7;
                pArrayLabelHanis[7] = this.lblHani8;
                pArrayLabelHanis[8] = this.lblHani9;
                pArrayLabelHanis[9] = this.lblHani10;

                pArrayTextNumTos[0] = this.txtNumTo1;
                pArrayTextNumTos[1] = this.txtNumTo2;
                pArrayTextNumTos[2] = this.txtNumTo3;
                pArrayTextNumTos[3] = this.txtNumTo4;
                pArrayTextNumTos[4] = this.txtNumTo5;
                pArrayTextNumTos[5] = this.txtNumTo6;
                pArrayTextNumTos[6] = this.txtNumTo7;
                pArrayTextNumTos[7] = this.txtNumTo8;
                pArrayTextNumTos[8] = this.txtNumTo9;
                pArrayTextNumTos[9] = this.txtNumTo10;

                pArrayTextLabels[0] = this.txtLabel1;
                pArrayTextLabels[1] = this.txtLabel2;
                pArrayTextLabels[2] = this.txtLabel3;
                pArrayTextLabels[3] = this.txtLabel4;
                pArrayTextLabels[4] = this.txtLabel5;
                pArrayTextLabels[5] = this.txtLabel6;
                pArrayTextLabels[6] = this.txtLabel7;
                pArrayTextLabels[7] = this.txtLabel8;
                pArrayTextLabels[8] = this.txtLabel9;
                pArrayTextLabels[9] = this.txtLabel10;


                // Must run after the arrays are filled, because it loops over them; pParamClassNum
                // is 0 here, so the count is reset to 1.
                pFormClear();

                // 分割分類種別
                if (pParamClassType == "個別値分類")
                {
                    // The column header follows the class type: a single value header in value
                    // mode, a range header otherwise.
                    lblValueTitle.Visible = true;
                    lblFromToLabel.Visible = false;
                }
                else
                {
                    lblValueTitle.Visible = false;
                    lblFromToLabel.Visible = true;
                }
                 
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, so a failed setup still leaves the dialog
                // on screen.
                MessageBox.Show("frmSymbolDefine_Load" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the form to the current parameters: names and class type are copied into their
        /// displays, every row's text and check boxes are cleared, and visibility follows the count
        /// and class type. Swatch colours are not reset, so a row keeps its last colour.
        /// </summary>
        private void pFormClear()
        {
            try
            {
                // フォーム表示をクリアする。

                txtLayerName.Text = pParamLayerName;
                // Names come from the fields, so calling this after reading a file shows the
                // file's layer and item.
                txtItemName.Text = pParamItemName;
                // Zero means no count has been taken from a file, so the designer minimum of 1 is
                // used.
                if (pParamClassNum == 0)
                {
                    nudClassCount.Value = 1;
                }
                else
                {
                    // Only a value from 1 to 10 is accepted by the control; setting a different
                    // value also raises ValueChanged before the loop below reapplies visibility
                    // for all rows.
                    nudClassCount.Value = pParamClassNum;
                }

                // The fallback row starts enabled with its default label, and a file's second line
                // can overwrite both.
                chkOther.Checked = true;
                txtLabelOther.Text = "その他";

                lblClassType.Text = pParamClassType;

                // Walks all ten slots, not only the visible ones, so hidden rows also lose stale
                // text and checks.
                for (int lp = 0; lp < pArrayLableSymbols.Length; lp++)
                {
                    pArrayTextNumFroms[lp].Text = string.Empty;
                    pArrayTextNumTos[lp].Text = string.Empty;
                    pArrayTextLabels[lp].Text = string.Empty;
                    pArrayCheckBoxSolids[lp].Checked = false;
                    pArrayCheckBoxOutlines[lp].Checked = false;
                    // Compares the slot index with the decimal count: with a count of 3, slots 0
                    // to 2 are shown and slots 3 to 9 are hidden.
                    if (lp < nudClassCount.Value)
                    {
                        pArrayLableSymbols[lp].Visible = true;

                        pArrayTextNumFroms[lp].Visible = true;

                        // In value mode only one value box is shown, so the tilde and the
                        // upper-bound box stay hidden.
                        if (pParamClassType == "個別値分類")
                        {
                            pArrayLabelHanis[lp].Visible = false;
                            pArrayTextNumTos[lp].Visible = false;
                        }
                        else
                        {
                            pArrayLabelHanis[lp].Visible = true;
                            pArrayTextNumTos[lp].Visible = true;
                        }

                        // The label box and both style boxes are shown for every visible row in
                        // both modes.
                        pArrayTextLabels[lp].Visible = true;
                        pArrayCheckBoxSolids[lp].Visible = true;
                        pArrayCheckBoxOutlines[lp].Visible = true;
                    }
                    else
                    {
                        // A hidden row also has a hidden fill box, which makes the style check
                        // skip it.
                        pArrayLableSymbols[lp].Visible = false;

                        pArrayTextNumFroms[lp].Visible = false;
                        pArrayLabelHanis[lp].Visible = false;
                        pArrayTextNumTos[lp].Visible = false;

                        pArrayTextLabels[lp].Visible = false;
                        pArrayCheckBoxSolids[lp].Visible = false;
                        pArrayCheckBoxOutlines[lp].Visible = false;
                    }

                }

            }
            catch (Exception ex)
            {
                // The message names this method so the failing step can be identified.
                MessageBox.Show("pFormClear" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adjusts only the rows between the old and new counts, using pNowArrayCount as the old
        /// count. Going from 3 to 5 clears and shows slots 3 and 4; going from 5 to 2 clears and
        /// hides slots 2, 3 and 4.
        /// </summary>
        private void nudClassCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Growing case: newly included rows start empty and unchecked, but keep their
                // current swatch colour.
                if (pNowArrayCount < nudClassCount.Value)
                {
                    // The loop bound is the decimal control value, so the comparison with the int
                    // index is done in decimal.
                    for (int lp = pNowArrayCount; lp < nudClassCount.Value; lp++)
                    {
                        pArrayTextNumFroms[lp].Text = string.Empty;
                        pArrayTextNumTos[lp].Text = string.Empty;
                        pArrayTextLabels[lp].Text = string.Empty;
                        pArrayCheckBoxSolids[lp].Checked = false;
                        pArrayCheckBoxOutlines[lp].Checked = false;

                        pArrayLableSymbols[lp].Visible = true;
                        pArrayTextNumFroms[lp].Visible = true;

                        // Same class-type rule as pFormClear: value mode hides the tilde and the
                        // upper bound.
                        if (pParamClassType == "個別値分類")
                        {
                            pArrayLabelHanis[lp].Visible = false;
                            pArrayTextNumTos[lp].Visible = false;
                        }
                        else
                        {
                            pArrayLabelHanis[lp].Visible = true;
                            pArrayTextNumTos[lp].Visible = true;
                        }

                        pArrayTextLabels[lp].Visible = true;
                        pArrayCheckBoxSolids[lp].Visible = true;
                        pArrayCheckBoxOutlines[lp].Visible = true;
                    }
                }
                // Shrinking case: removed rows are cleared as well as hidden, so showing them
                // again starts blank; save and apply only read rows below the count.
                if (pNowArrayCount > nudClassCount.Value)
                {
                    // The cast is safe because the control limits the value to whole numbers from
                    // 1 to 10.
                    for (int lp = (int)nudClassCount.Value; lp < pNowArrayCount; lp++)
                    {
                        pArrayTextNumFroms[lp].Text = string.Empty;
                        pArrayTextNumTos[lp].Text = string.Empty;
                        pArrayTextLabels[lp].Text = string.Empty;
                        pArrayCheckBoxSolids[lp].Checked = false;
                        pArrayCheckBoxOutlines[lp].Checked = false;

                        pArrayLableSymbols[lp].Visible = false;
                        pArrayTextNumFroms[lp].Visible = false;

                        pArrayLabelHanis[lp].Visible = false;
                        pArrayTextNumTos[lp].Visible = false;

                        pArrayTextLabels[lp].Visible = false;
                        pArrayCheckBoxSolids[lp].Visible = false;
                        pArrayCheckBoxOutlines[lp].Visible = false;


                    }
                }

                // Records the new count so the next change is measured from here; apply and save
                // also refresh it from the control.
                pNowArrayCount = (int)nudClassCount.Value;

            }
            catch (Exception ex)
            {
                // An exception in the middle skips this update, so the tracker keeps the old
                // count.
                MessageBox.Show("nudClassCount_ValueChanged" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes without applying; graphics and overlays added by an earlier apply stay on the
        /// map.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // シンボル定義画面を閉じる。
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnCancel_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each swatch handler passes its own swatch and its own pair of style boxes to the shared
        /// colour picker; the fallback row uses the Other controls.
        /// </summary>
        private void lblSymbolOther_Click(object sender, EventArgs e)
        {
            try
            {
                // The fallback row goes through the same picker as the numbered rows.
                pSelectColor(lblSymbolOther, chkSolidOther, chkOutlineOther);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbolOther_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol1_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 1 passes its own controls; rows 2 to 10 follow the same pattern with
                // matching numbers.
                pSelectColor(lblSymbol1, chkSolid1, chkOutline1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol1_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol2_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol2, chkSolid2, chkOutline2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol2_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol3_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol3, chkSolid3, chkOutline3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol3_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol4_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol4, chkSolid4, chkOutline4);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol4_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol5_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol5, chkSolid5, chkOutline5);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol5_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol6_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol6, chkSolid6, chkOutline6);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol6_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol7_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol7, chkSolid7, chkOutline7);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol7_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol8_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol8, chkSolid8, chkOutline8);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol8_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol9_Click(object sender, EventArgs e)
        {
            try
            {
                pSelectColor(lblSymbol9, chkSolid9, chkOutline9);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol9_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblSymbol10_Click(object sender, EventArgs e)
        {
            try
            {
                // The last row's controls are passed in the same order: swatch, fill, outline.
                pSelectColor(lblSymbol10, chkSolid10, chkOutline10);
            }
            catch (Exception ex)
            {
                MessageBox.Show("lblSymbol10_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the row's current style and colour to frmSelectColor through that form's static
        /// gp_ParamInfo as "style,colour", shows it modally, then reads the same property back. The
        /// returned style sets the two boxes and the returned colour sets the swatch.
        /// </summary>
        private void pSelectColor(Label pLableSymbol, CheckBox pCheckBoxSolid, CheckBox pCheckBoxOutline)
        {
            try
            {
                // 色選択画面に渡す引数を取得する。
                string pParamvalue = string.Empty;
                // Three exclusive tests build the style word; with both boxes unchecked none match
                // and the style stays empty.
                if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                {
                    pParamvalue = "SolidOutline";
                }
                if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                {
                    pParamvalue = "Solid";
                }
                if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked)
                {
                    pParamvalue = "Outline";
                }

                string pParamColor = string.Empty;
                // Color.Name of a known colour is its name, so a designer Yellow swatch with only
                // fill checked sends "Solid,Yellow".
                pParamColor = pLableSymbol.BackColor.Name;


                // Must be assigned before the dialog is constructed and shown, since the dialog
                // receives its input only through this static property.
                frmSelectColor.gp_ParamInfo = pParamvalue + "," + pParamColor;
                frmSelectColor objfrmSelectColor = new frmSelectColor();
                // ShowDialog blocks until the colour form closes, so the property read next holds
                // its reply.
                objfrmSelectColor.ShowDialog();

                // 色選択画面からシンボルの情報を取得する。
                string[] pParamSymbolInfoArray;
                // Index 1 is read below, so a reply without a comma throws
                // IndexOutOfRangeException into the catch.
                pParamSymbolInfoArray = frmSelectColor.gp_ParamInfo.Split(',');

                // An empty style leaves both boxes as they were; an unrecognised word also changes
                // nothing.
                if (pParamSymbolInfoArray[0] != string.Empty)
                {
                    if (pParamSymbolInfoArray[0] == "Outline")
                    {
                        pCheckBoxSolid.Checked = false;
                        // Each recognised word fixes both boxes, so exactly the chosen combination
                        // stays checked.
                        pCheckBoxOutline.Checked = true;
                    }
                    if (pParamSymbolInfoArray[0] == "Solid")
                    {
                        pCheckBoxSolid.Checked = true;
                        pCheckBoxOutline.Checked = false;
                    }
                    if (pParamSymbolInfoArray[0] == "SolidOutline")
                    {
                        pCheckBoxSolid.Checked = true;
                        pCheckBoxOutline.Checked = true;
                    }
                }

                // An empty colour leaves the swatch unchanged; a non-empty name outside the six
                // cases assigns a default Color value.
                if (pParamSymbolInfoArray[1] != string.Empty)
                {
                    Color pColor = new Color();
                    // Only these six names are recognised, the same six that pSet_SymbolColor and
                    // the file reader handle.
                    switch (pParamSymbolInfoArray[1])
                    {
                        case "Blue":
                            pColor = Color.Blue;
                            break;
                        case "Green":
                            pColor = Color.Green;
                            break;
                        case "Orange":
                            pColor = Color.Orange;
                            break;
                        case "Purple":
                            pColor = Color.Purple;
                            break;
                        case "Red":
                            pColor = Color.Red;
                            break;
                        case "Yellow":
                            pColor = Color.Yellow;
                            break;
                    }
                    // The swatch BackColor is the only place the chosen colour is kept.
                    pLableSymbol.BackColor = pColor;
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the reply are shown, and the row keeps whatever was
                // already set.
                MessageBox.Show("pSelectColor" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// OK applies the settings and then closes. A row refused by the check keeps the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // 画面の表示を更新する。
                if (pUpdateColor() == 0)
                {
                    // pUpdateColor returns 0 only when a row fails the style check; focus is then
                    // on that row's outline box, so the user can fix it.
                    return;
                }

                // シンボル定義画面を閉じる。
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception leaves the form open.
                MessageBox.Show("btnOk_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the definition and keeps the form open; the 0 result of a failed check is
        /// ignored here because the check already showed its warning.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // 画面の表示を更新する。
                pUpdateColor();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnUpdate_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns 1 when the row may be applied: it is hidden, or at least one of fill and outline
        /// is checked. Otherwise it warns, focuses the outline box and returns 0. With a count of
        /// 3, row 4's fill box is hidden, so row 4 passes whatever its boxes hold.
        /// </summary>
        private int pCheck_CheckBox(CheckBox pCheckBoxSolid, CheckBox pCheckBoxOutline)
        {
            int pReValue;
            try
            {
                // Visibility of the fill box stands in for whether the row is in use.
                if (pCheckBoxSolid.Visible && (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == false))
                {
                    MessageBox.Show("塗潰または、枠線にチェックを行ってください。",
                        constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Focus goes to the outline box, so the user lands on the row that failed.
                    pCheckBoxOutline.Focus();
                    pReValue = 0;
                    return pReValue;
                }

                pReValue = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("pCheck_CheckBox" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An exception counts as a failure, which stops the apply.
                pReValue = 0;
            }
            return pReValue;
        }

        /// <summary>
        /// Turns the swatch colour name and the two boxes into one predefined fill symbol,
        /// Symbol.Fill.&lt;style&gt;.&lt;colour&gt;. It returns 1 whenever no exception occurs,
        /// even if pSymbol stays null, and the caller treats that 1 as a class match.
        /// </summary>
        private int pSet_SymbolColor(out Symbol pSymbol, Label pLabel, CheckBox pCheckBoxSolid, CheckBox pCheckBoxOutline)
        {
            // An out parameter must be assigned on every path; null means that no symbol was
            // chosen.
            pSymbol = null;
            int pReValue;
            try
            { 
                // Case-sensitive match against six colour names; any other name leaves pSymbol
                // null.
                switch (pLabel.BackColor.Name)
                {
                    case "Blue":
                        // Both boxes checked select the SolidOutline family, fill only selects
                        // Solid, outline only selects Outline, and neither leaves null.
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                        {
                            pSymbol = Symbol.Fill.SolidOutline.Blue;
                        }
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                        {
                            pSymbol = Symbol.Fill.Solid.Blue;
                        }
                        if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == true)
                        {
                            pSymbol = Symbol.Fill.Outline.Blue;
                        }
                        break;
                    case "Green":
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                        {
                            pSymbol = Symbol.Fill.SolidOutline.Green;
                        }
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                        {
                            pSymbol = Symbol.Fill.Solid.Green;
                        }
                        if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == true)
                        {
                            pSymbol = Symbol.Fill.Outline.Green;
                        }
                        break;
                    case "Orange":
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                        {
                            pSymbol = Symbol.Fill.SolidOutline.Orange;
                        }
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                        {
                            pSymbol = Symbol.Fill.Solid.Orange;
                        }
                        if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == true)
                        {
                            pSymbol = Symbol.Fill.Outline.Orange;
                        }
                        break;
                    case "Purple":
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                        {
                            pSymbol = Symbol.Fill.SolidOutline.Purple;
                        }
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                        {
                            pSymbol = Symbol.Fill.Solid.Purple;
                        }
                        if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == true)
                        {
                            pSymbol = Symbol.Fill.Outline.Purple;
                        }
                        break;
                    case "Red":
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                        {
                            pSymbol = Symbol.Fill.SolidOutline.Red;
                        }
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                        {
                            pSymbol = Symbol.Fill.Solid.Red;
                        }
                        if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == true)
                        {
                            pSymbol = Symbol.Fill.Outline.Red;
                        }
                        break;
                    case "Yellow":
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked)
                        {
                            pSymbol = Symbol.Fill.SolidOutline.Yellow;
                        }
                        if (pCheckBoxSolid.Checked && pCheckBoxOutline.Checked == false)
                        {
                            pSymbol = Symbol.Fill.Solid.Yellow;
                        }
                        if (pCheckBoxSolid.Checked == false && pCheckBoxOutline.Checked == true)
                        {
                            pSymbol = Symbol.Fill.Outline.Yellow;
                        }
                        break;
                }

                // Reaching here means no exception; it does not mean a symbol was found.
                pReValue = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("pSet_SymbolColor" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // 0 is returned only when an exception is caught, and pSymbol then keeps its value
                // from before the failing step.
                pReValue = 0;
            }
            return pReValue;
        }


        /// <summary>
        /// Full apply: clear graphics, re-read the parameters, validate the check boxes, draw one
        /// graphic per matching feature, then rebuild the legend overlay. Graphics are cleared
        /// before validation, so an early return leaves the map with no graphics. Returns 0 when
        /// a check refused a row, otherwise 1.
        /// </summary>
        private int pUpdateColor()
        {
            // Any exception after the style checks ends the apply in the catch, leaving whatever
            // graphics were already added.
            try
            {
                // 図形を削除する。
                pGraphicsDelMap();

                // フォーム情報をグローバル変数に反映
                pNowArrayCount = (int)nudClassCount.Value;

                // シンボル定義を取得する。
                string[] clsParamInfoArray;
                // Re-reads the parameters, so a layer, item or class type adopted from a file
                // takes effect here.
                clsParamInfoArray = pParamInfo.Split(',');
                pParamLayerName = clsParamInfoArray[0];
                pParamClassType = clsParamInfoArray[1];
                pParamItemName = clsParamInfoArray[2];
                pParamResizeNum = 0;
                // Field 3 is indexed directly, so a parameter string with only three fields
                // throws; TryParse failure leaves 0.
                double.TryParse(clsParamInfoArray[3], out pParamResizeNum);
                // Percent to factor: "80" gives 0.8, "150" gives 1.5, and "0", empty or
                // unparseable text gives 1.
                if (pParamResizeNum == 0)
                {
                    pParamResizeNum = 1;
                }
                else
                {
                    pParamResizeNum = pParamResizeNum / 100;
                }
                 

                // チェックボックスのチェックを行う。
                // Rows are checked in order, and the first failing row stops the apply.
                if (chkOther.Checked && pCheck_CheckBox(chkSolidOther, chkOutlineOther) == 0)
                {
                    return 0;
                }
                // Rows 1 to 10 are checked in order; hidden rows pass because pCheck_CheckBox
                // tests visibility.
                if (pCheck_CheckBox(chkSolid1, chkOutline1) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid2, chkOutline2) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid3, chkOutline3) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid4, chkOutline4) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid5, chkOutline5) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid6, chkOutline6) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid7, chkOutline7) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid8, chkOutline8) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid9, chkOutline9) == 0)
                {
                    return 0;
                }
                if (pCheck_CheckBox(chkSolid10, chkOutline10) == 0)
                {
                    return 0;
                }

                // Reset for every feature below, so a feature matched by nothing does not inherit
                // the previous feature's symbol.
                Symbol symbol = null;

                // Get a reference to the active map display (which is what the map pane is hosting). 

                MapDisplay objActiveMapDisplay;
                objActiveMapDisplay = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;

                FeatureLayer objActiveFeaturelayer;
                // The layer is looked up again by name, since reading a file may have switched it.
                objActiveFeaturelayer = (FeatureLayer)objActiveMapDisplay.Map.FindByName(pParamLayerName);

                // Activeレイヤから、テーブルとジメトリタイプを取得する。
                Table objActiveMapTable;
                objActiveMapTable = objActiveFeaturelayer.Table;

                // Every row returned by GetRows is visited once, and each can yield at most one
                // graphic.
                RowCollection objRows = objActiveMapTable.GetRows();
                foreach (Row objRow in objRows)
                {
                    Geometry objGeometry;
                    objGeometry = objRow.Geometry;
                    // The attribute value is compared as its text; a null field value reads as "".
                    string pLayerValue = Convert.ToString(objRow.Values[pParamItemName]);

                    // Non-zero after the loop means some class row claimed the feature, which
                    // blocks the fallback row.
                    int pCheckCount = 0;
                    symbol = null;

                    if (pParamClassType == "個別値分類")
                    {
                        // Each pass tests only the row whose number matches lp, so rows at or
                        // beyond the count are never tested; the loop does not stop at a match, so
                        // the last matching row wins.
                        for (int lp = 0; lp < pNowArrayCount; lp++)
                        {
                            // Exact ordinal string match against the trimmed box text, where the
                            // attribute text itself is not trimmed: "10" does not match "10.0",
                            // and "abc" does not match "ABC".
                            if (lp == 0 && pLayerValue == txtNumFrom1.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol1, chkSolid1, chkOutline1);
                            }
                            if (lp == 1 && pLayerValue == txtNumFrom2.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol2, chkSolid2, chkOutline2);
                            }
                            if (lp == 2 && pLayerValue == txtNumFrom3.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol3, chkSolid3, chkOutline3);
                            }
                            if (lp == 3 && pLayerValue == txtNumFrom4.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol4, chkSolid4, chkOutline4);
                            }
                            if (lp == 4 && pLayerValue == txtNumFrom5.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol5, chkSolid5, chkOutline5);
                            }
                            if (lp == 5 && pLayerValue == txtNumFrom6.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol6, chkSolid6, chkOutline6);
                            }
                            if (lp == 6 && pLayerValue == txtNumFrom7.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol7, chkSolid7, chkOutline7);
                            }
                            if (lp == 7 && pLayerValue == txtNumFrom8.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol8, chkSolid8, chkOutline8);
                            }
                            if (lp == 8 && pLayerValue == txtNumFrom9.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol9, chkSolid9, chkOutline9);
                            }
                            if (lp == 9 && pLayerValue == txtNumFrom10.Text.Trim())
                            {
                                pCheckCount = pSet_SymbolColor(out symbol, lblSymbol10, chkSolid10, chkOutline10);
                            }
                        }

                        // The fallback symbol is used only when no class row matched and the
                        // fallback row is enabled; it repeats the colour and style mapping of
                        // pSet_SymbolColor inline.
                        if (pCheckCount == 0 && chkOther.Checked)
                        {
                            // The same six colour names are recognised here; any other leaves the
                            // feature without a symbol.
                            switch (lblSymbolOther.BackColor.Name)
                            {
                                case "Blue":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Blue;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Blue;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Blue;
                                    }
                                    break;
                                case "Green":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Green;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Green;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Green;
                                    }
                                    break;
                                case "Orange":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Orange;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Orange;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Orange;
                                    }
                                    break;
                                case "Purple":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Purple;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Purple;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Purple;
                                    }
                                    break;
                                case "Red":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Red;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Red;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Red;
                                    }
                                    break;
                                case "Yellow":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Yellow;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Yellow;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Yellow;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Attribute text is parsed as decimal; a null, empty or non-numeric value
                        // leaves 0, so it falls into any range that contains 0.
                        decimal pLayerValueDecimal = 0;
                        Decimal.TryParse(pLayerValue, out pLayerValueDecimal);
                        decimal pFromDecimal = 0;
                        decimal pToDecimal = 0;

                        // Same one-row-per-pass layout as value mode; the last row whose range
                        // holds the value wins.
                        for (int lp = 0; lp < pNowArrayCount; lp++)
                        {
                            if (lp == 0)
                            {
                                // Empty or unparseable bound boxes parse to 0, so a row with both
                                // boxes blank matches only the value 0.
                                decimal.TryParse(txtNumFrom1.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo1.Text.Trim(), out pToDecimal);
                                // Both bounds are inclusive: with rows 0~100 and 100~200, the
                                // value 100 matches both and gets row 2's symbol; 55.5 matches
                                // only row 1.
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol1, chkSolid1, chkOutline1);
                                } 
                            }
                            if (lp == 1)
                            {
                                decimal.TryParse(txtNumFrom2.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo2.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol2, chkSolid2, chkOutline2);
                                } 
                            }
                            if (lp == 2)
                            {
                                decimal.TryParse(txtNumFrom3.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo3.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol3, chkSolid3, chkOutline3);
                                } 
                            }
                            if (lp == 3)
                            {
                                decimal.TryParse(txtNumFrom4.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo4.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol4, chkSolid4, chkOutline4);
                                } 
                            }
                            if (lp == 4)
                            {
                                decimal.TryParse(txtNumFrom5.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo5.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol5, chkSolid5, chkOutline5);
                                } 
                            }
                            if (lp == 5)
                            {
                                decimal.TryParse(txtNumFrom6.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo6.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol6, chkSolid6, chkOutline6);
                                } 
                            }
                            if (lp == 6)
                            {
                                decimal.TryParse(txtNumFrom7.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo7.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol7, chkSolid7, chkOutline7);
                                } 
                            }
                            if (lp == 7)
                            {
                                decimal.TryParse(txtNumFrom8.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo8.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol8, chkSolid8, chkOutline8);
                                } 
                            }
                            if (lp == 8)
                            {
                                decimal.TryParse(txtNumFrom9.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo9.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol9, chkSolid9, chkOutline9);
                                } 
                            }
                            if (lp == 9)
                            {
                                decimal.TryParse(txtNumFrom10.Text.Trim(), out pFromDecimal);
                                decimal.TryParse(txtNumTo10.Text.Trim(), out pToDecimal);
                                if (pFromDecimal <= pLayerValueDecimal && pToDecimal >= pLayerValueDecimal)
                                {
                                    pCheckCount = pSet_SymbolColor(out symbol, lblSymbol10, chkSolid10, chkOutline10);
                                } 
                            }
                        }

                        // Numeric-mode fallback, with the same condition and mapping as in value
                        // mode.
                        if (pCheckCount == 0 && chkOther.Checked)
                        {
                            switch (lblSymbolOther.BackColor.Name)
                            {
                                case "Blue":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Blue;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Blue;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Blue;
                                    }
                                    break;
                                case "Green":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Green;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Green;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Green;
                                    }
                                    break;
                                case "Orange":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Orange;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Orange;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Orange;
                                    }
                                    break;
                                case "Purple":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Purple;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Purple;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Purple;
                                    }
                                    break;
                                case "Red":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Red;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Red;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Red;
                                    }
                                    break;
                                case "Yellow":
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked)
                                    {
                                        symbol = Symbol.Fill.SolidOutline.Yellow;
                                    }
                                    if (chkSolidOther.Checked && chkOutlineOther.Checked == false)
                                    {
                                        symbol = Symbol.Fill.Solid.Yellow;
                                    }
                                    if (chkSolidOther.Checked == false && chkOutlineOther.Checked == true)
                                    {
                                        symbol = Symbol.Fill.Outline.Yellow;
                                    }
                                    break;
                            }
                        }
                    }

                    // Features left without a symbol get no graphic, so they stay drawn only by
                    // the layer itself.
                    if (symbol != null)
                    {
                        // The graphic reuses the feature's own geometry with the chosen fill
                        // symbol.
                        Graphic graphic = new Graphic(objGeometry, symbol);

                        // Add the Graphic to the map display's graphic layer. 
                        objActiveMapDisplay.Graphics.Add(graphic);
                    }
                }


                // 印刷画像ファイルを作成する。
                Rectangle area_rect = this.RectangleToScreen(groupBox1.Bounds);

                // 32-bit ARGB bitmap the size of the group box's screen rectangle, which receives
                // the screen copy.
                Bitmap current_screen_bmp = new Bitmap(area_rect.Width, area_rect.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                // Scaled size, truncated by the int cast: a 506 by 528 box at factor 0.5 gives 253
                // by 264.
                int widthNum = (int)(area_rect.Width * pParamResizeNum);
                int heightNum = (int)(area_rect.Height * pParamResizeNum);


                using (Graphics g = System.Drawing.Graphics.FromImage(current_screen_bmp))
                {
                    // CopyFromScreen copies whatever is on screen in that rectangle, so the group
                    // box must be visible and uncovered for the legend image to show the rows.
                    g.CopyFromScreen(area_rect.X, area_rect.Y, 0, 0, area_rect.Size, CopyPixelOperation.SourceCopy);
                }

                // One bitmap per layer name in the Personal folder; each apply replaces it.
                string pPrintName = pParamLayerName + "_Symbol";
                string pPrintPath = (Environment.GetFolderPath(Environment.SpecialFolder.Personal)) + "\\" + pPrintName + ".bmp";
                int pDelFlag = 0;
                // An existing file is taken as a sign that an earlier apply added an overlay with
                // this name, which is removed below.
                if (System.IO.File.Exists(pPrintPath))
                {
                    pDelFlag = 1;
                    try
                    {
                        // A failed delete is ignored; Save further down then writes to the same
                        // path.
                        System.IO.File.Delete(pPrintPath);
                        // Lets pending window messages run before the file is written again.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    catch
                    { }
                }


                // This Bitmap constructor scales the capture to the computed size, and only the
                // scaled copy is written.
                Bitmap resized_bmp = new Bitmap(current_screen_bmp, widthNum, heightNum);
                // Saved in BMP format; the overlay reads this path.
                resized_bmp.Save(pPrintPath, ImageFormat.Bmp);
                // Both bitmaps are released once the file has been written.
                resized_bmp.Dispose();
                current_screen_bmp.Dispose();

                // The new overlay shares its name with the old one, which is why the old one is
                // looked up and removed before this one is added.
                ImageOverlay imageOverlay = new ImageOverlay(pPrintName, pPrintPath);
                if (pDelFlag == 1)
                {
                    try
                    {
                        // Finds the earlier overlay by name and removes it from the map's
                        // top-level items; any failure is ignored.
                        ImageOverlay objImageOverlay = (ImageOverlay)objActiveMapDisplay.Map.FindByName(pPrintName);
                        objActiveMapDisplay.Map.ChildItems.Remove(objImageOverlay);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    catch
                    { }
                }

                // The overlay is added and then pinned to the top-left corner of the display.
                objActiveMapDisplay.Map.ChildItems.Add(imageOverlay);
                imageOverlay.DisplayPosition = DisplayPosition.TopLeft;
            }
            catch (Exception ex)
            {
                MessageBox.Show("pUpdateColor" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // 1 is returned after a completed apply and also after a caught exception; only the
            // style checks return 0.
            return 1;
        }


        /// <summary>
        /// Removes every graphic on the active display, including graphics this form did not add.
        /// </summary>
        private void pGraphicsDelMap()
        {
            try
            {
                // Get a reference to the active map display (which is what the map pane is hosting). 
                MapDisplay objActiveMapDisplay;
                // Acts on whichever display is active when apply runs.
                objActiveMapDisplay = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;
                // 描画を削除する。
                var graphicsToDelete = new List<Graphic>();
                // Copying into a list first keeps the removal loop from changing the collection it
                // is enumerating.
                foreach (Graphic graphic in objActiveMapDisplay.Graphics)
                {
                    graphicsToDelete.Add(graphic);
                }
                foreach (Graphic graphic in graphicsToDelete)
                {
                    // Each graphic is removed from the live collection by reference.
                    objActiveMapDisplay.Graphics.Remove(graphic);
                }
            }
            catch (Exception ex)
            {
                // A failure here is reported, and apply then continues drawing on top of whatever
                // remains.
                MessageBox.Show("pGraphicsDelMap" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReadSymbolInfo_Click(object sender, EventArgs e)
        {
            // Declared outside the try, so the finally block can close the file on every path.
            System.IO.StreamReader pStreamReader = null;
            try
            {
                //呼出
                OpenFileDialog pOpenFileDialog = new OpenFileDialog();
                // The dialog starts in the same Personal folder where save suggests files.
                pOpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                pOpenFileDialog.Filter = "定義情報ファイル|*.dat";
                pOpenFileDialog.Title = "シンボル定義情報を開く";
                // Cancelling the dialog skips all reading and only disposes the dialog.
                if (pOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //ファイルの存在チェック
                    if (!System.IO.File.Exists(pOpenFileDialog.FileName))
                    {
                        //存在しなかったとき
                        MessageBox.Show("シンボル定義情報が見つかりません。" + "\r\n" +
                            pOpenFileDialog.FileName, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pOpenFileDialog.Dispose();
                        return;
                    }

                    //レイヤ名、項目名の取得
                    string[] pParamInfoArray;
                    // The current parameters are kept so they can be compared with the file
                    // header; field 3 is required.
                    pParamInfoArray = pParamInfo.Split(',');
                    pParamLayerName = pParamInfoArray[0];
                    pParamClassType = pParamInfoArray[1];
                    pParamItemName = pParamInfoArray[2];
                    // The current resize percent is kept, because the file does not store one.
                    string pParamResize = pParamInfoArray[3];

                    //取得後変数
                    string pGetLayerName = string.Empty;
                    string pGetClassType = string.Empty;
                    string pGetItemName = string.Empty;
                    int pGetClassNum = 0;

                    string mLine = string.Empty;
                    // Line counter that routes each line to the header, the fallback row, or row
                    // LineCnt-1.
                    int LineCnt = 0;

                    //エラーチェック用
                    int pTranParam;

                    //定義ファイルの読み込みを行う。
                    pStreamReader = new System.IO.StreamReader(pOpenFileDialog.FileName, Encoding.UTF8);
                    // Lines are read until ReadLine returns null at end of file.
                    mLine = pStreamReader.ReadLine();
                    while (mLine != null)
                    {
                        string[] pStringArray;
                        // Plain comma split, so a label that contains a comma spills into extra
                        // fields.
                        pStringArray = mLine.Split(',');

                        // The active map is fetched again on every line but used only for the
                        // header checks.
                        MapDisplay pActiveMapDisplay = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;
                        MapItemCollection pMapItemCollection = pActiveMapDisplay.Map.ChildItems;

                        #region "読込結果をフォームへ反映"


                        //結果はStringArray(0)へ
                        if (LineCnt == 0)
                        {
                            // Header line: layer name, then class type, item name and class count.
                            pGetLayerName = pStringArray[0];

                            // 指定のレイヤがあるかチェックする
                            int pCheckLayer = 0;
                            // Walks the map's child items for a FeatureLayer with this name,
                            // comparing the runtime type name as a string.
                            foreach (MapItem mi in pMapItemCollection)
                            {
                                if (mi.GetType().ToString().Trim() == "ESRI.ArcGISExplorer.Mapping.FeatureLayer")
                                {
                                    // The item is fetched again by name and cast, which gives
                                    // access to its geometry type.
                                    FeatureLayer objFeatureLayer = (FeatureLayer)pActiveMapDisplay.Map.FindByName(mi.Name);
                                    // Only polygon layers are accepted, matching the restriction
                                    // in Load.
                                    if (objFeatureLayer.GeometryType == GeometryType.Polygon && mi.Name == pGetLayerName)
                                    {

                                        pCheckLayer = pCheckLayer + 1;
                                        break;
                                    }
                                }
                            }
                            // When no matching polygon layer is found, the read stops; the finally
                            // block closes the file.
                            if (pCheckLayer == 0)
                            {
                                MessageBox.Show("指定のレイヤが見つかりません。" + "\r\n" +
                            pGetLayerName, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                pOpenFileDialog.Dispose();
                                return;
                            }


                            // The counter is reused for the column check.
                            pCheckLayer = 0;
                            pGetClassType = pStringArray[1];
                            pGetItemName = pStringArray[2];
                            // Direct cast, which the layer check above makes safe for this name.
                            FeatureLayer pFeatureLayerByName = (FeatureLayer)pActiveMapDisplay.Map.FindByName(pGetLayerName);
                            Table pTable = pFeatureLayerByName.Table;
                            ColumnCollection pColumnCollection = pTable.Columns;
                            // Geometry columns are skipped; the first other column with the item
                            // name and an accepted type ends the search.
                            foreach (ESRI.ArcGISExplorer.Data.Column pColumn in pColumnCollection)
                            {
                                if (pColumn.Type != ColumnType.Geometry)
                                {
                                    // "数値分類" needs a numeric column: SmallInteger, Integer, Single
                                    // or Double.
                                    if (pGetClassType == "数値分類")
                                    {
                                        switch (pColumn.Type)
                                        {
                                            case ColumnType.SmallInteger:
                                            case ColumnType.Integer:
                                            case ColumnType.Single:
                                            case ColumnType.Double:
                                                if (pColumn.Name == pGetItemName)
                                                {
                                                    pCheckLayer = pCheckLayer + 1;
                                                }
                                                break;
                                        }
                                        if (pCheckLayer > 0)
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Any other class type also accepts String columns,
                                        // because value mode compares text.
                                        switch (pColumn.Type)
                                        {
                                            case ColumnType.SmallInteger:
                                            case ColumnType.Integer:
                                            case ColumnType.Single:
                                            case ColumnType.Double:
                                            case ColumnType.String:
                                                if (pColumn.Name == pGetItemName)
                                                {
                                                    pCheckLayer = pCheckLayer + 1;
                                                }
                                                break;
                                        }
                                        if (pCheckLayer > 0)
                                        {
                                            break;
                                        }
                                    }

                                }
                            }
                            // When the column is missing or its type is not accepted, the read
                            // stops here.
                            if (pCheckLayer == 0)
                            {
                                MessageBox.Show("指定の項目が見つかりません。" + "\r\n" +
                            pGetItemName, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                pOpenFileDialog.Dispose();
                                return;
                            }

                            pTranParam = 0;
                            // A count that fails to parse stays 0; a count outside 1 to 10 makes
                            // the control assignment below throw, which ends the read in the
                            // catch.
                            Int32.TryParse(pStringArray[3], out pTranParam);
                            pGetClassNum = pTranParam;



                            // When the file targets a different layer, item or class type, the
                            // user must confirm. Answering No returns, and the reader is closed below.
                            if (pParamLayerName != pGetLayerName || pParamItemName != pGetItemName || pParamClassType != pGetClassType)
                            {
                                // The default button is No, so pressing Enter keeps the current
                                // definition.
                                if (MessageBox.Show("設定した定義情報と読み込んだ定義情報が異なりますが、設定を反映しますか。", constMessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                                else
                                {
                                    // Yes adopts the file's layer, item and class type, both in
                                    // the displays and in the fields.
                                    txtLayerName.Text = pGetLayerName;
                                    txtItemName.Text = pGetItemName;
                                    pParamLayerName = pGetLayerName;
                                    pParamItemName = pGetItemName;
                                    pParamClassType = pGetClassType;
                                }
                            }
                            // Raises ValueChanged when the count changes; pParamClassNum is stored
                            // so pFormClear keeps this count and does not fall back to 1.
                            nudClassCount.Value = pGetClassNum;
                            pParamClassNum = pGetClassNum;
                            

                            // Rewrites the shared parameter string, so later applies and saves use
                            // the file's values with the current resize percent.
                            pParamInfo = pGetLayerName + "," + pGetClassType + "," + pGetItemName + "," + pParamResize;
                            pFormClear();

                            // 分割分類種別
                            if (pParamClassType == "個別値分類")
                            {
                                // The header switches to match the class type that was adopted.
                                lblValueTitle.Visible = true;
                                lblFromToLabel.Visible = false;
                            }
                            else
                            {
                                lblValueTitle.Visible = false;
                                lblFromToLabel.Visible = true;
                            }
                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 1)
                        {
                            // Fallback line: an unknown colour name leaves the swatch unchanged.
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbolOther.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbolOther.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbolOther.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbolOther.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbolOther.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbolOther.BackColor = Color.Yellow;
                                    break;
                            }
                            // Booleans are compared with the exact text "True", which is how save
                            // writes bool; anything else unchecks.
                            if (pStringArray[1] == "True")
                            {
                                chkSolidOther.Checked = true;
                            }
                            else
                            {
                                chkSolidOther.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutlineOther.Checked = true;
                            }
                            else
                            {
                                chkOutlineOther.Checked = false;
                            }

                            // The fourth field enables or disables the fallback row.
                            if (pStringArray[3] == "True")
                            {
                                chkOther.Checked = true;
                            }
                            else
                            {
                                chkOther.Checked = false;
                            }

                            // Index 4 is read directly, so a fallback line with fewer than five
                            // fields throws into the catch.
                            txtLabelOther.Text = pStringArray[4];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 2)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol1.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol1.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol1.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol1.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol1.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol1.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid1.Checked = true;
                            }
                            else
                            {
                                chkSolid1.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline1.Checked = true;
                            }
                            else
                            {
                                chkOutline1.Checked = false;
                            }
                            // Six fields are required; in value mode the "to" text is stored even
                            // though its box is hidden.
                            txtNumFrom1.Text = pStringArray[3];
                            txtNumTo1.Text = pStringArray[4];
                            txtLabel1.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 3)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol2.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol2.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol2.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol2.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol2.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol2.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid2.Checked = true;
                            }
                            else
                            {
                                chkSolid2.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline2.Checked = true;
                            }
                            else
                            {
                                chkOutline2.Checked = false;
                            }
                            // Row 2 uses the same field order: colour, fill, outline, from, to,
                            // label.
                            txtNumFrom2.Text = pStringArray[3];
                            txtNumTo2.Text = pStringArray[4];
                            txtLabel2.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 4)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol3.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol3.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol3.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol3.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol3.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol3.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid3.Checked = true;
                            }
                            else
                            {
                                chkSolid3.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline3.Checked = true;
                            }
                            else
                            {
                                chkOutline3.Checked = false;
                            }
                            txtNumFrom3.Text = pStringArray[3];
                            txtNumTo3.Text = pStringArray[4];
                            txtLabel3.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 5)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol4.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol4.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol4.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol4.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol4.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol4.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid4.Checked = true;
                            }
                            else
                            {
                                chkSolid4.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline4.Checked = true;
                            }
                            else
                            {
                                chkOutline4.Checked = false;
                            }
                            txtNumFrom4.Text = pStringArray[3];
                            txtNumTo4.Text = pStringArray[4];
                            txtLabel4.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 6)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol5.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol5.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol5.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol5.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol5.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol5.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid5.Checked = true;
                            }
                            else
                            {
                                chkSolid5.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline5.Checked = true;
                            }
                            else
                            {
                                chkOutline5.Checked = false;
                            }
                            txtNumFrom5.Text = pStringArray[3];
                            txtNumTo5.Text = pStringArray[4];
                            txtLabel5.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 7)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol6.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol6.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol6.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol6.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol6.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol6.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid6.Checked = true;
                            }
                            else
                            {
                                chkSolid6.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline6.Checked = true;
                            }
                            else
                            {
                                chkOutline6.Checked = false;
                            }
                            txtNumFrom6.Text = pStringArray[3];
                            txtNumTo6.Text = pStringArray[4];
                            // Row 6 uses the same layout; a row beyond the file's count keeps the
                            // values pFormClear left.
                            txtLabel6.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 8)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol7.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol7.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol7.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol7.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol7.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol7.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid7.Checked = true;
                            }
                            else
                            {
                                chkSolid7.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline7.Checked = true;
                            }
                            else
                            {
                                chkOutline7.Checked = false;
                            }
                            txtNumFrom7.Text = pStringArray[3];
                            txtNumTo7.Text = pStringArray[4];
                            txtLabel7.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 9)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol8.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol8.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol8.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol8.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol8.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol8.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid8.Checked = true;
                            }
                            else
                            {
                                chkSolid8.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline8.Checked = true;
                            }
                            else
                            {
                                chkOutline8.Checked = false;
                            }
                            txtNumFrom8.Text = pStringArray[3];
                            txtNumTo8.Text = pStringArray[4];
                            txtLabel8.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 10)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol9.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol9.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol9.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol9.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol9.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol9.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid9.Checked = true;
                            }
                            else
                            {
                                chkSolid9.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline9.Checked = true;
                            }
                            else
                            {
                                chkOutline9.Checked = false;
                            }
                            txtNumFrom9.Text = pStringArray[3];
                            txtNumTo9.Text = pStringArray[4];
                            txtLabel9.Text = pStringArray[5];

                        }

                        //結果はStringArray(0)へ
                        if (LineCnt == 11)
                        {
                            switch (pStringArray[0])
                            {
                                case "Blue":
                                    lblSymbol10.BackColor = Color.Blue;
                                    break;
                                case "Green":
                                    lblSymbol10.BackColor = Color.Green;
                                    break;
                                case "Orange":
                                    lblSymbol10.BackColor = Color.Orange;
                                    break;
                                case "Purple":
                                    lblSymbol10.BackColor = Color.Purple;
                                    break;
                                case "Red":
                                    lblSymbol10.BackColor = Color.Red;
                                    break;
                                case "Yellow":
                                    lblSymbol10.BackColor = Color.Yellow;
                                    break;
                            }
                            if (pStringArray[1] == "True")
                            {
                                chkSolid10.Checked = true;
                            }
                            else
                            {
                                chkSolid10.Checked = false;
                            }

                            if (pStringArray[2] == "True")
                            {
                                chkOutline10.Checked = true;
                            }
                            else
                            {
                                chkOutline10.Checked = false;
                            }
                            txtNumFrom10.Text = pStringArray[3];
                            txtNumTo10.Text = pStringArray[4];
                            txtLabel10.Text = pStringArray[5];

                        }
                        #endregion"読込結果をフォームへ反映"
                        // Advances the line counter before reading the next line, so each line
                        // reaches exactly one branch.
                        LineCnt = LineCnt + 1;
                        mLine = pStreamReader.ReadLine();
                    }
                    // Normal-path close; the finally block also covers the early returns.
                    pStreamReader.Close();
                }
                // ファイルを閉じる
                pOpenFileDialog.Dispose();
            }
            catch (Exception ex)
            {
                // Errors such as short lines or a bad count are reported; rows already filled keep
                // their new values.
                MessageBox.Show("btnReadSymbolInfo_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the file also when a check returns early or an error ends the read.
                if (pStreamReader != null)
                {
                    // Also runs after the early returns in the header checks.
                    pStreamReader.Close();
                }
            }
        }

        /// <summary>
        /// Writes the format that the read button parses: a header line, a fallback line, then one
        /// line for each visible row. A sample row line is "Red,True,False,0,100,Low".
        /// </summary>
        private void btnSaveSymbolInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // フォーム情報をグローバル変数に反映
                pNowArrayCount = (int)nudClassCount.Value;

                // シンボル定義を取得する。
                string[] clsParamInfoArray;
                // The class type comes from the parameter string, while layer and item names come
                // from the display boxes.
                clsParamInfoArray = pParamInfo.Split(',');
                pParamLayerName = clsParamInfoArray[0];
                pParamClassType = clsParamInfoArray[1];
                pParamItemName = clsParamInfoArray[2];

                // 編集情報を出力する。
                SaveFileDialog pSaveFileDialog = new SaveFileDialog();
                pSaveFileDialog.Title = "シンボル定義情報の保存";
                pSaveFileDialog.InitialDirectory = (Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                // Default file name built as layer_item_classType.dat, for example
                // "Parcels_Area_数値分類.dat".
                pSaveFileDialog.FileName = txtLayerName.Text.Trim() + "_" + txtItemName.Text.Trim() + "_" + pParamClassType + ".dat";
                pSaveFileDialog.Filter = "定義情報ファイル|*.dat";

                if (pSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // FileMode.Create replaces an existing file of that name; the text is UTF-8.
                    System.IO.StreamWriter pStreamWriter = new System.IO.StreamWriter(new System.IO.FileStream(pSaveFileDialog.FileName, System.IO.FileMode.Create), Encoding.UTF8);


                    // The header count is the current visible row count, which the reader passes
                    // back into nudClassCount.
                    pStreamWriter.WriteLine(txtLayerName.Text.Trim() + "," + pParamClassType + "," + txtItemName.Text.Trim() + "," + pNowArrayCount);
                    // Concatenating a bool writes "True" or "False", the exact text the reader
                    // tests; a comma inside the label would split it into extra fields.
                    pStreamWriter.WriteLine(lblSymbolOther.BackColor.Name + "," + chkSolidOther.Checked + "," + chkOutlineOther.Checked + "," + chkOther.Checked + "," + txtLabelOther.Text.Trim());
                    // Only rows below the count are written, so hidden rows are not saved and the
                    // reader leaves them blank.
                    for (int lp = 0; lp < pNowArrayCount; lp++)
                    {
                        if (lp == 0)
                        {
                            // Text is trimmed on save, so padding typed around a value or label is
                            // not kept.
                            pStreamWriter.WriteLine(lblSymbol1.BackColor.Name + "," + chkSolid1.Checked + "," + chkOutline1.Checked + "," + txtNumFrom1.Text.Trim() + "," + txtNumTo1.Text.Trim() + "," + txtLabel1.Text.Trim());
                        }
                        if (lp == 1)
                        {
                            pStreamWriter.WriteLine(lblSymbol2.BackColor.Name + "," + chkSolid2.Checked + "," + chkOutline2.Checked + "," + txtNumFrom2.Text.Trim() + "," + txtNumTo2.Text.Trim() + "," + txtLabel2.Text.Trim());
                        }
                        if (lp == 2)
                        {
                            pStreamWriter.WriteLine(lblSymbol3.BackColor.Name + "," + chkSolid3.Checked + "," + chkOutline3.Checked + "," + txtNumFrom3.Text.Trim() + "," + txtNumTo3.Text.Trim() + "," + txtLabel3.Text.Trim());
                        }
                        if (lp == 3)
                        {
                            pStreamWriter.WriteLine(lblSymbol4.BackColor.Name + "," + chkSolid4.Checked + "," + chkOutline4.Checked + "," + txtNumFrom4.Text.Trim() + "," + txtNumTo4.Text.Trim() + "," + txtLabel4.Text.Trim());
                        }
                        if (lp == 4)
                        {
                            pStreamWriter.WriteLine(lblSymbol5.BackColor.Name + "," + chkSolid5.Checked + "," + chkOutline5.Checked + "," + txtNumFrom5.Text.Trim() + "," + txtNumTo5.Text.Trim() + "," + txtLabel5.Text.Trim());
                        }
                        if (lp == 5)
                        {
                            pStreamWriter.WriteLine(lblSymbol6.BackColor.Name + "," + chkSolid6.Checked + "," + chkOutline6.Checked + "," + txtNumFrom6.Text.Trim() + "," + txtNumTo6.Text.Trim() + "," + txtLabel6.Text.Trim());
                        }
                        if (lp == 6)
                        {
                            pStreamWriter.WriteLine(lblSymbol7.BackColor.Name + "," + chkSolid7.Checked + "," + chkOutline7.Checked + "," + txtNumFrom7.Text.Trim() + "," + txtNumTo7.Text.Trim() + "," + txtLabel7.Text.Trim());
                        }
                        if (lp == 7)
                        {
                            pStreamWriter.WriteLine(lblSymbol8.BackColor.Name + "," + chkSolid8.Checked + "," + chkOutline8.Checked + "," + txtNumFrom8.Text.Trim() + "," + txtNumTo8.Text.Trim() + "," + txtLabel8.Text.Trim());
                        }
                        if (lp == 8)
                        {
                            pStreamWriter.WriteLine(lblSymbol9.BackColor.Name + "," + chkSolid9.Checked + "," + chkOutline9.Checked + "," + txtNumFrom9.Text.Trim() + "," + txtNumTo9.Text.Trim() + "," + txtLabel9.Text.Trim());
                        }
                        if (lp == 9)
                        {
                            pStreamWriter.WriteLine(lblSymbol10.BackColor.Name + "," + chkSolid10.Checked + "," + chkOutline10.Checked + "," + txtNumFrom10.Text.Trim() + "," + txtNumTo10.Text.Trim() + "," + txtLabel10.Text.Trim());
                        }
                    }
                    // Closing flushes the text to disk before the confirmation is shown.
                    pStreamWriter.Close();
                    MessageBox.Show("シンボル定義情報を保存しました。" + "\r\n" +
                            pSaveFileDialog.FileName, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // ファイルを閉じる
                pSaveFileDialog.Dispose();
            }
            catch (Exception ex)
            {
                // A write failure is reported; the file may then hold only part of the definition.
                MessageBox.Show("btnSaveSymbolInfo_Click" + "でエラーが発生しました。" + "\r\n" +
                    ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion"処理"


    }
}
