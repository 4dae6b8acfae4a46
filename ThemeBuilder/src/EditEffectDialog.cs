/*
 * Base dialog for the effect editors. A subclass constructor may first call AddColorRows, then
 * adds one row for each setting with AddTextBox or AddRow, and must call AddButtons last, because
 * AddButtons places the buttons below the rows counted so far and sizes the window. The color and
 * colorChanged fields keep the incoming colour, so a colour the user never re-picks goes back out
 * unchanged. The static helpers convert the box texts to and from theme units.
 */
namespace Theme_Builder {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OfficeOpenXMLInterop;

    /// <summary>
    /// The layout that the effect dialogs share with EditReflection: one labelled row a setting,
    /// its unit beside it, OK and Cancel below. Lengths are shown in points (12700 EMU each),
    /// angles in degrees (60000ths in the theme) and percents (thousandths in the theme).
    /// </summary>
    public class EditEffectDialog : Form {
        /// <summary>
        /// The count of rows added so far. Each row sits 26 pixels below the one before, starting
        /// at 12.
        /// </summary>
        private int rows = 0;
        private Panel panelColor;
        private TextBox textBoxAlpha;
        private ColorDialog colorDialog1;
        /// <summary>
        /// The CT_Color last given to the EffectColor setter. The getter returns this same object
        /// unless a colour was picked.
        /// </summary>
        private CT_Color color;
        /// <summary>
        /// Set only when the colour dialog returns OK, and cleared by the EffectColor setter.
        /// </summary>
        private bool colorChanged;

        protected EditEffectDialog(string title) {
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Text = title;
        }

        /// <summary>
        /// Worked example for the third row (rows is 2 before the increment): top is 12 + 2 * 26 =
        /// 64, and the label sits 3 pixels lower to line up with the input's text. The unit label
        /// starts 6 pixels past the input's right edge.
        /// </summary>
        protected T AddRow<T>(string label, T input, string unit) where T : Control {
            int top = 12 + this.rows++ * 26;
            base.Controls.Add(new Label { AutoSize = true, Location = new Point(12, top + 3), Text = label });
            input.Location = new Point(110, top);
            // This runs after the increment, so the first input gets TabIndex 1, ahead of the
            // buttons at 100 and 101.
            input.TabIndex = this.rows;
            base.Controls.Add(input);
            base.Controls.Add(new Label { AutoSize = true, Location = new Point(110 + input.Width + 6, top + 3), Text = unit });
            return input;
        }

        /// <summary>
        /// A new box starts as "0", and the given handler is attached to its Validating event.
        /// </summary>
        protected TextBox AddTextBox(string label, string unit, CancelEventHandler validating) {
            TextBox textBox = this.AddRow(label, new TextBox { Size = new Size(43, 20), Text = "0" }, unit);
            textBox.Validating += validating;
            return textBox;
        }

        /// <summary>
        /// The colour swatch and the alpha box, for the effects that have a colour.
        /// </summary>
        protected void AddColorRows() {
            // These controls exist only after this call, so EffectColor and panelColor_Click work
            // only in dialogs that call AddColorRows.
            this.colorDialog1 = new ColorDialog { FullOpen = true };
            this.panelColor = this.AddRow("Color:", new Panel { BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand, Size = new Size(43, 20) }, "");
            this.panelColor.Click += new EventHandler(this.panelColor_Click);
            this.textBoxAlpha = this.AddTextBox("Alpha:", "(0-100%)", new CancelEventHandler(Validation.Validate_BetweenZeroAndOneHundred));
            this.textBoxAlpha.Text = "100";
        }

        protected void AddButtons() {
            // With three rows, top is 20 + 78 = 98 and the client height becomes 133.
            int top = 20 + this.rows * 26;
            Button buttonOk = new Button { DialogResult = DialogResult.OK, Location = new Point(110, top), Size = new Size(75, 23), Text = "OK", TabIndex = 100 };
            Button buttonCancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(191, top), Size = new Size(75, 23), Text = "Cancel", TabIndex = 101 };
            base.Controls.Add(buttonOk);
            base.Controls.Add(buttonCancel);
            base.AcceptButton = buttonOk;
            base.CancelButton = buttonCancel;
            base.ClientSize = new Size(290, top + 35);
        }

        /// <summary>
        /// The effect's colour. A colour the user did not pick again is given back as it came in,
        /// whatever its kind; a picked one is an srgbClr. The alpha box sets its alpha transform.
        /// </summary>
        protected CT_Color EffectColor {
            get {
                CT_Color result = this.color;
                if (this.colorChanged) {
                    result = new CT_Color();
                    result.srgbClr = new CT_SRgbColor();
                    result.srgbClr.val = Converters.ColorToByteRGB(this.panelColor.BackColor);
                }
                // Percent parses the alpha box: "50" gives 50000. Exactly 100000 means fully
                // opaque, so the alpha transform is set to null, which removes it.
                int alpha = Percent(this.textBoxAlpha);
                CT_PositiveFixedPercentage alphaValue = (alpha == 100000) ? null : new CT_PositiveFixedPercentage { val = alpha };
                // The alpha goes onto whichever colour kind Transforms finds. scrgbClr is outside
                // that chain, so it is handled on its own. If no kind is set, no alpha is written.
                if (Transforms(result) != null) {
                    Transforms(result).alpha = alphaValue;
                } else if (result.scrgbClr != null) {
                    result.scrgbClr.alpha = alphaValue;
                }
                // When no colour was picked, the alpha above has been written into the same object
                // the setter received.
                return result;
            }
            set {
                this.color = value;
                this.colorChanged = false;
                // The alpha is read from the same place the getter writes it back to.
                CT_PositiveFixedPercentage alpha = (Transforms(value) != null) ? Transforms(value).alpha : (value.scrgbClr != null) ? value.scrgbClr.alpha : null;
                // For example, a stored alpha of 50000 shows as "50".
                this.textBoxAlpha.Text = (alpha == null) ? "100" : Percent(alpha.val);
                // Only an RGB colour, or a system colour's last value, can be shown without the
                // colour scheme.
                if (value.srgbClr != null) {
                    // The panel's BackColor is both the shown swatch and the colour the getter
                    // saves once a colour has been picked.
                    this.panelColor.BackColor = Converters.ByteRGBToColor(value.srgbClr.val);
                } else if (value.sysClr != null && value.sysClr.lastClr != null) {
                    this.panelColor.BackColor = Converters.ByteRGBToColor(value.sysClr.lastClr);
                } else {
                    this.panelColor.BackColor = Color.Gray;
                }
            }
        }

        private static EG_ColorTransform Transforms(CT_Color color) {
            // Returns the first non-null of srgbClr, schemeClr, sysClr, hslClr and prstClr, or
            // null if none of them is set.
            return (EG_ColorTransform)color.srgbClr ?? (EG_ColorTransform)color.schemeClr ?? (EG_ColorTransform)color.sysClr ?? (EG_ColorTransform)color.hslClr ?? color.prstClr;
        }

        private void panelColor_Click(object sender, EventArgs e) {
            // The dialog opens at the current swatch colour, and only OK changes the swatch or
            // marks the colour as picked.
            this.colorDialog1.Color = this.panelColor.BackColor;
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK) {
                this.panelColor.BackColor = this.colorDialog1.Color;
                this.colorChanged = true;
            }
        }

        /// <summary>
        /// Points to EMU at 12700 EMU per point: "2.5" gives 31750. double.Parse uses the current
        /// culture and throws on text that is not a number.
        /// </summary>
        protected static long Emu(TextBox textBox) {
            return (long)Math.Round(double.Parse(textBox.Text) * 12700.0);
        }

        /// <summary>
        /// The reverse of Emu: 31750 gives "2.5".
        /// </summary>
        protected static string Points(long emu) {
            return (emu / 12700.0).ToString();
        }

        /// <summary>
        /// Degrees to 60000ths of a degree: "45" gives 2700000.
        /// </summary>
        protected static int Angle(TextBox textBox) {
            return (int)Math.Round(double.Parse(textBox.Text) * 60000.0);
        }

        protected static string Degrees(int angle) {
            return (angle / 60000.0).ToString();
        }

        /// <summary>
        /// Percent to thousandths: "50" gives 50000.
        /// </summary>
        protected static int Percent(TextBox textBox) {
            return (int)Math.Round(double.Parse(textBox.Text) * 1000.0);
        }

        protected static string Percent(int value) {
            return (value / 1000.0).ToString();
        }
    }
}
