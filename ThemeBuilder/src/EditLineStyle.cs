/*
 * A WinForms user control that edits one theme line definition: weight in points, dash style,
 * compound type, end cap, alignment, and a solid fill that is either the scheme placeholder color
 * with color modifications or a fixed RGB value. Each read of LineStyle builds a new
 * CT_LineProperties from the controls, and assigning LineStyle copies an existing one back into
 * them. Converters translates between combo box text and the schema values in both directions. The
 * color combo's selection decides whether the RGB swatch or the modification editor is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OfficeOpenXMLInterop;

namespace Theme_Builder
{
    public class EditLineStyle : UserControl
    {
        public EditLineStyle()
        {
            InitializeComponent();

            panelLineColor.BackColor = Color.White;
            // Changing SelectedIndex from its initial -1 to 0 raises SelectedIndexChanged, so the
            // handler hides the swatch and enables the modification editor before the control is
            // shown.
            comboBoxLineColor.SelectedIndex = 0;
            numericUpDownWeight.Value = 1;
            comboBoxStyle.SelectedIndex = 0;
            comboBoxCompound.SelectedIndex = 0;
            comboBoxCap.SelectedIndex = 0;
            comboBoxAlignment.SelectedIndex = 0;
        }

        #region Public Properties

        public CT_LineProperties LineStyle
        {
            get
            {
                CT_LineProperties outStyle = new CT_LineProperties();

                // Any entry other than "Placeholder Color" falls through to the RGB branch and
                // uses the swatch's current color.
                if (comboBoxLineColor.Text == "Placeholder Color")
                {
                    outStyle.solidFill = new CT_SolidColorFillProperties();
                    outStyle.solidFill.schemeClr = new CT_SchemeColor();
                    outStyle.solidFill.schemeClr.val = ST_SchemeColorVal.phClr;
                    // The modifications chosen in editColorMods are applied to the new scheme
                    // color, which is passed by reference.
                    Converters.ParseModifications(ref outStyle.solidFill.schemeClr, editColorMods.ColorModifications);
                }
                else
                {
                    outStyle.solidFill = new CT_SolidColorFillProperties();
                    outStyle.solidFill.srgbClr = new CT_SRgbColor();
                    outStyle.solidFill.srgbClr.val = Converters.ColorToByteRGB(panelLineColor.BackColor);
                }

                // The spinner is in points, and one point is 12700 EMU, so 1.5 pt becomes 19050.
                // With two decimal places every spinner value is a multiple of 127 EMU, so the
                // rounding does not change the result.
                outStyle.w = (int)Math.Round(numericUpDownWeight.Value * 12700);
                // The Specified flags tell the XML serializer to write the matching optional
                // attribute.
                outStyle.wSpecified = true;

                // All the combos are drop-down lists, so Text is empty only when nothing is
                // selected, and then the element or attribute is left out.
                if (comboBoxStyle.Text != "")
                {
                    outStyle.prstDash = Converters.GetLineDashProps(comboBoxStyle.Text);
                    outStyle.prstDash.valSpecified = true;
                }
                if (comboBoxCompound.Text != "")
                {
                    outStyle.cmpd = Converters.GetCompoundLine(comboBoxCompound.Text);
                    outStyle.cmpdSpecified = true;
                }
                if (comboBoxCap.Text != "")
                {
                    outStyle.cap = Converters.GetLineCap(comboBoxCap.Text);
                    outStyle.capSpecified = true;
                }
                if (comboBoxAlignment.Text != "")
                {
                    outStyle.algn = Converters.GetAlignment(comboBoxAlignment.Text);
                    outStyle.algnSpecified = true;
                }

                return outStyle;
            }
            set
            {
                CT_LineProperties inStyle = value;

                // A null value leaves every control unchanged.
                if (inStyle == null) return;

                // A scheme color takes precedence over an RGB color. A fill with neither leaves
                // the color controls as they were.
                if (inStyle.solidFill != null && inStyle.solidFill.schemeClr != null)
                {
                    comboBoxLineColor.SelectedIndex = 0;
                    editColorMods.ColorModifications = Converters.GetColorModifications(inStyle.solidFill.schemeClr);
                }
                else if (inStyle.solidFill != null && inStyle.solidFill.srgbClr != null)
                {
                    comboBoxLineColor.SelectedIndex = 1;
                    panelLineColor.BackColor = Converters.ByteRGBToColor(inStyle.solidFill.srgbClr.val);
                }

                // This reverses the getter's scaling, so 19050 EMU gives 1.5 pt. The result must
                // lie within the spinner's Minimum and Maximum.
                numericUpDownWeight.Value = (decimal)(inStyle.w / 12700f);

                // Without a preset dash, the previous style selection stays.
                if (inStyle.prstDash != null)
                    comboBoxStyle.Text = Converters.GetLineDashProps(inStyle.prstDash);

                // Compound, cap and alignment are converted even when their Specified flags are
                // false.
                comboBoxCompound.Text = Converters.GetCompoundLine(inStyle.cmpd);

                comboBoxCap.Text = Converters.GetLineCap(inStyle.cap);

                comboBoxAlignment.Text = Converters.GetAlignment(inStyle.algn);
            }
        }

        #endregion

        #region Event Handlers

        private void comboBoxLineColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry and index 1 is the custom color entry.
            bool placeholder = comboBoxLineColor.SelectedIndex == 0;
            panelLineColor.Visible = !placeholder;
            editColorMods.Enabled = placeholder;
        }

        private void panelLineColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen = true;
            colorDialog.AnyColor = true;
            // The dialog starts at the current swatch color. Cancelling leaves the swatch
            // unchanged.
            colorDialog.Color = panelLineColor.BackColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                panelLineColor.BackColor = colorDialog.Color;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ColorMods colorMods1 = new ColorMods();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxAlignment = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBoxCap = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxCompound = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxStyle = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDownWeight = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.panelLineColor = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxLineColor = new System.Windows.Forms.ComboBox();
            this.editColorMods = new Theme_Builder.EditColorMods();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).BeginInit();
            this.SuspendLayout();
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 147);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 13);
            this.label33.TabIndex = 15;
            this.label33.Text = "Alignment:";
            // 
            // comboBoxAlignment
            // 
            this.comboBoxAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlignment.FormattingEnabled = true;
            this.comboBoxAlignment.Items.AddRange(new object[] {
            "Center",
            "Inset"});
            this.comboBoxAlignment.Location = new System.Drawing.Point(74, 144);
            this.comboBoxAlignment.Name = "comboBoxAlignment";
            this.comboBoxAlignment.Size = new System.Drawing.Size(143, 21);
            this.comboBoxAlignment.TabIndex = 5;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(17, 93);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 13);
            this.label32.TabIndex = 13;
            this.label32.Text = "End Cap:";
            // 
            // comboBoxCap
            // 
            this.comboBoxCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCap.FormattingEnabled = true;
            this.comboBoxCap.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round"});
            this.comboBoxCap.Location = new System.Drawing.Point(74, 90);
            this.comboBoxCap.Name = "comboBoxCap";
            this.comboBoxCap.Size = new System.Drawing.Size(143, 21);
            this.comboBoxCap.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 66);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 13);
            this.label31.TabIndex = 12;
            this.label31.Text = "Compound:";
            // 
            // comboBoxCompound
            // 
            this.comboBoxCompound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompound.FormattingEnabled = true;
            this.comboBoxCompound.Items.AddRange(new object[] {
            "Single",
            "Double",
            "Thick Thin",
            "Thin Thick",
            "Thin Thick Thin"});
            this.comboBoxCompound.Location = new System.Drawing.Point(74, 63);
            this.comboBoxCompound.Name = "comboBoxCompound";
            this.comboBoxCompound.Size = new System.Drawing.Size(143, 21);
            this.comboBoxCompound.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(33, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(33, 13);
            this.label30.TabIndex = 11;
            this.label30.Text = "Style:";
            // 
            // comboBoxStyle
            // 
            this.comboBoxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyle.FormattingEnabled = true;
            this.comboBoxStyle.Items.AddRange(new object[] {
            "Solid",
            "Dot",
            "Dash",
            "Large Dash",
            "Dash Dot",
            "Large Dash Dot",
            "Large Dash Dot Dot",
            "System Dash",
            "System Dot",
            "System Dash Dot",
            "System Dash Dot Dot"});
            this.comboBoxStyle.Location = new System.Drawing.Point(74, 36);
            this.comboBoxStyle.Name = "comboBoxStyle";
            this.comboBoxStyle.Size = new System.Drawing.Size(143, 21);
            this.comboBoxStyle.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(135, 11);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 13);
            this.label29.TabIndex = 19;
            this.label29.Text = "(Pt.)";
            // 
            // numericUpDownWeight
            // 
            this.numericUpDownWeight.DecimalPlaces = 2;
            this.numericUpDownWeight.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDownWeight.Location = new System.Drawing.Point(74, 9);
            this.numericUpDownWeight.Name = "numericUpDownWeight";
            this.numericUpDownWeight.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownWeight.TabIndex = 0;
            this.numericUpDownWeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(23, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "Weight:";
            // 
            // panelLineColor
            // 
            this.panelLineColor.BackColor = System.Drawing.Color.White;
            this.panelLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLineColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelLineColor.Location = new System.Drawing.Point(223, 176);
            this.panelLineColor.Name = "panelLineColor";
            this.panelLineColor.Size = new System.Drawing.Size(64, 64);
            this.panelLineColor.TabIndex = 7;
            this.panelLineColor.Visible = false;
            this.panelLineColor.Click += new System.EventHandler(this.panelLineColor_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 196);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 16;
            this.label19.Text = "Color:";
            // 
            // comboBoxLineColor
            // 
            this.comboBoxLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineColor.FormattingEnabled = true;
            this.comboBoxLineColor.Items.AddRange(new object[] {
            "Placeholder Color",
            "Custom..."});
            this.comboBoxLineColor.Location = new System.Drawing.Point(74, 193);
            this.comboBoxLineColor.Name = "comboBoxLineColor";
            this.comboBoxLineColor.Size = new System.Drawing.Size(143, 21);
            this.comboBoxLineColor.TabIndex = 6;
            this.comboBoxLineColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineColor_SelectedIndexChanged);
            // 
            // editColorMods
            // 
            this.editColorMods.ColorModifications = colorMods1;
            this.editColorMods.Location = new System.Drawing.Point(9, 243);
            this.editColorMods.Name = "editColorMods";
            this.editColorMods.Size = new System.Drawing.Size(281, 299);
            this.editColorMods.TabIndex = 20;
            // 
            // EditLineStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editColorMods);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.comboBoxAlignment);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.comboBoxCap);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.comboBoxCompound);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.comboBoxStyle);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.numericUpDownWeight);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.panelLineColor);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.comboBoxLineColor);
            this.Name = "EditLineStyle";
            this.Size = new System.Drawing.Size(302, 547);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBoxAlignment;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBoxCap;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBoxCompound;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBoxStyle;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDownWeight;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelLineColor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxLineColor;
        /// <summary>
        /// Holds the modifications that the getter applies to the placeholder scheme color.
        /// </summary>
        private EditColorMods editColorMods;

        #endregion
    }
}
