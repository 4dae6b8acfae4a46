/*
 * Builds a column of nine labelled NumericUpDown inputs, one for each ColorMods field. The
 * ColorModifications getter and setter address the inputs by position, in the order the labels
 * array gives. Each input starts at 100 and shows one decimal place.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Theme_Builder
{
    /// <summary>
    /// One input for each ColorMods field, in percent; 100 leaves the colour unchanged.
    /// </summary>
    public class EditColorMods : UserControl
    {
        /// <summary>
        /// The position of each label is the input index that ColorModifications uses for that
        /// field, so inserting a label shifts every later field.
        /// </summary>
        private static readonly string[] labels = { "Alpha:", "Tint:", "Shade:", "Hue Mod:", "Saturation Mod:", "Luminance Mod:", "Red Mod:", "Green Mod:", "Blue Mod:" };
        private NumericUpDown[] inputs;

        public EditColorMods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get builds a new ColorMods from the inputs; set fills the inputs.
        /// </summary>
        public ColorMods ColorModifications
        {
            // Each get builds a fresh ColorMods, so changing the returned object does not change
            // the inputs.
            get
            {
                ColorMods colorModifications = new ColorMods();
                colorModifications.alpha = (double)inputs[0].Value;
                colorModifications.tint = (double)inputs[1].Value;
                colorModifications.shade = (double)inputs[2].Value;
                colorModifications.hueMod = (double)inputs[3].Value;
                colorModifications.satMod = (double)inputs[4].Value;
                colorModifications.lumMod = (double)inputs[5].Value;
                colorModifications.redMod = (double)inputs[6].Value;
                colorModifications.greenMod = (double)inputs[7].Value;
                colorModifications.blueMod = (double)inputs[8].Value;
                return colorModifications;
            }
            set
            {
                // NumericUpDown throws ArgumentOutOfRangeException when Value is outside Minimum
                // to Maximum. Minimum stays at its default of 0, so a negative value, a tint above
                // 100 or a modulation above 10000 fails at its line, after the earlier inputs have
                // already been filled.
                inputs[0].Value = (decimal)value.alpha;
                inputs[1].Value = (decimal)value.tint;
                inputs[2].Value = (decimal)value.shade;
                inputs[3].Value = (decimal)value.hueMod;
                inputs[4].Value = (decimal)value.satMod;
                inputs[5].Value = (decimal)value.lumMod;
                inputs[6].Value = (decimal)value.redMod;
                inputs[7].Value = (decimal)value.greenMod;
                inputs[8].Value = (decimal)value.blueMod;
            }
        }

        /// <summary>
        /// Alpha, tint and shade run from 0 to 100; the modulations may go past 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.inputs = new NumericUpDown[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(3, 4 + i * 24);
                label.Text = labels[i];
                NumericUpDown input = new NumericUpDown();
                input.DecimalPlaces = 1;
                input.Maximum = (i < 3) ? 100 : 10000;
                input.Value = 100;
                input.Location = new Point(100, 2 + i * 24);
                input.Size = new Size(70, 20);
                input.TabIndex = i;
                Label unit = new Label();
                unit.AutoSize = true;
                unit.Location = new Point(176, 4 + i * 24);
                unit.Text = "%";
                this.inputs[i] = input;
                this.Controls.Add(label);
                this.Controls.Add(input);
                this.Controls.Add(unit);
            }
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "EditColorMods";
            this.Size = new Size(281, 233);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
