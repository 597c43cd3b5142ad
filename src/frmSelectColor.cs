/*
 * A modal picker for a polygon fill mode and a fill colour that reads and writes one shared static
 * string of the form "Mode,Color". On Load that string is split to check the matching radio
 * buttons and paint the lblColor swatch. Each colour button's CheckedChanged handler repaints the
 * swatch as the user clicks. OK rebuilds the string from the checked buttons, stores it back and
 * closes. Cancel closes and leaves it as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaTia
{
    public partial class frmSelectColor : Form
    {
        #region フィールド

        /// <summary>
        /// Caption used by every message box this form shows.
        /// </summary>
        string constMessageTitle = "ArcGIS Explorer Introduction Tool";

        /// <summary>
        /// Static, so the value is shared by all instances and survives after a form closes; it is
        /// both the input read on Load and the result written by OK.
        /// </summary>
        private static string pParamInfo = string.Empty;

        #endregion フィールド

        #region プロパティ

        /// <summary>
        /// Gives outside code read and write access to the shared "Mode,Color" string.
        /// </summary>
        public static string gp_ParamInfo
        {
            get { return frmSelectColor.pParamInfo; }
            set { frmSelectColor.pParamInfo = value; }
        }

        #endregion プロパティ

        #region コンストラクタ

        public frmSelectColor()
        {
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// Closing here skips any write to pParamInfo, so the value set before the form opened is
        /// kept.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnCancel_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The fill-mode buttons share groupBox1 and the colour buttons share groupBox2, so at most
        /// one of each set is checked and each chain of ifs yields one name or none. For example,
        /// Solid with Red gives "Solid,Red".
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string strPolyFillMode = string.Empty;

                if (this.rdoOutline.Checked == true)
                {
                    strPolyFillMode = "Outline";
                }

                if (this.rdoSolid.Checked == true)
                {
                    strPolyFillMode = "Solid";
                }

                if (this.rdoSolidOutline.Checked == true)
                {
                    strPolyFillMode = "SolidOutline";
                }

                string strPolyColor = string.Empty;

                if (this.rdoBlue.Checked == true)
                {
                    strPolyColor = "Blue";
                }

                if (this.rdoGreen.Checked == true)
                {
                    strPolyColor = "Green";
                }

                if (this.rdoOrange.Checked == true)
                {
                    strPolyColor = "Orange";
                }

                if (this.rdoPurple.Checked == true)
                {
                    strPolyColor = "Purple";
                }

                if (this.rdoRed.Checked == true)
                {
                    strPolyColor = "Red";
                }

                if (this.rdoYellow.Checked == true)
                {
                    strPolyColor = "Yellow";
                }

                // The fill mode is checked before the colour, so if both are missing only the
                // fill-mode message appears. Returning leaves the form open and pParamInfo
                // unchanged.
                if (strPolyFillMode == string.Empty)
                {
                    MessageBox.Show("塗り潰し方法が選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (strPolyColor == string.Empty)
                {
                    MessageBox.Show("塗り潰し色が選択されていません。", constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Written only after both checks pass, with the same order and comma that Load
                // splits on.
                pParamInfo = strPolyFillMode + "," + strPolyColor;

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnOk_Click" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Load reads both halves of the split without a guard, so pParamInfo needs at least one
        /// comma before the form loads.
        /// </summary>
        private void frmSelectColor_Load(object sender, EventArgs e)
        {
            // For example, "Outline,Green" splits into "Outline" and "Green"; an extra comma would
            // add a third field, which is ignored.
            string[] strPolyParam = pParamInfo.Split(',');

            #region 塗り潰し方法

            // An empty first field falls back to SolidOutline. A non-empty name that matches none
            // of the three leaves no fill-mode button checked.
            if (strPolyParam[0] != string.Empty)
            {
                if (strPolyParam[0] == "Outline")
                {
                    this.rdoOutline.Checked = true;
                }

                if (strPolyParam[0] == "Solid")
                {
                    this.rdoSolid.Checked = true;
                }

                if (strPolyParam[0] == "SolidOutline")
                {
                    this.rdoSolidOutline.Checked = true;
                }
            }
            else
            {
                this.rdoSolidOutline.Checked = true;
            }

            #endregion 塗り潰し方法

            #region 塗り潰し色

            // Setting Checked in the switch also fires that button's CheckedChanged handler, which
            // sets the same swatch colour again. A name with no case leaves every colour button
            // unchecked and the swatch at its default colour.
            if (strPolyParam[1] != string.Empty)
            {
                switch (strPolyParam[1])
                {
                    case "Blue":
                        this.rdoBlue.Checked = true;
                        lblColor.BackColor = Color.Blue;
                        break;

                    case "Green":
                        this.rdoGreen.Checked = true;
                        lblColor.BackColor = Color.Green;
                        break;

                    case "Orange":
                        this.rdoOrange.Checked = true;
                        lblColor.BackColor = Color.Orange;
                        break;

                    case "Purple":
                        this.rdoPurple.Checked = true;
                        lblColor.BackColor = Color.Purple;
                        break;

                    case "Red":
                        this.rdoRed.Checked = true;
                        lblColor.BackColor = Color.Red;
                        break;

                    case "Yellow":
                        this.rdoYellow.Checked = true;
                        lblColor.BackColor = Color.Yellow;
                        break;
                }
            }
            else
            {
                // Only the swatch turns yellow here; no colour button is checked, so OK still
                // shows the colour-missing message until the user picks one.
                lblColor.BackColor = Color.Yellow;
            }

            #endregion 塗り潰し色
        }

        /// <summary>
        /// CheckedChanged fires on both the button that gains the check and the one that loses it,
        /// so the Checked test lets only the newly selected button repaint the swatch.
        /// </summary>
        private void rdoBlue_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoBlue.Checked == true)
                {
                    lblColor.BackColor = Color.Blue;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdoBlue_CheckedChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the blue handler, painting the swatch green.
        /// </summary>
        private void rdoGreen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoGreen.Checked == true)
                {
                    lblColor.BackColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdoGreen_CheckedChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern, painting the swatch orange.
        /// </summary>
        private void rdoOrange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoOrange.Checked == true)
                {
                    lblColor.BackColor = Color.Orange;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdoOrange_CheckedChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern, painting the swatch purple.
        /// </summary>
        private void rdoPurple_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoPurple.Checked == true)
                {
                    lblColor.BackColor = Color.Purple;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdoPurple_CheckedChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern, painting the swatch red.
        /// </summary>
        private void rdoRed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoRed.Checked == true)
                {
                    lblColor.BackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdoRed_CheckedChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern, painting the swatch yellow.
        /// </summary>
        private void rdoYellow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoYellow.Checked == true)
                {
                    lblColor.BackColor = Color.Yellow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdoYellow_CheckedChanged" + "でエラーが発生しました。" + "\r\n" + ex.Message, constMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion イベント
    }
}
