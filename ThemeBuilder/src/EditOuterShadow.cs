/*
 * An outer shadow dialog with the colour rows, blur, offset, scale, skew, alignment and a
 * rotate-with-shape box. OuterShadow's getter builds a new CT_OuterShadowEffect: lengths become
 * EMU, direction and skews become 60000ths of a degree, and scales become thousandths of a
 * percent. The alignment text goes through EditReflection's conversions. The setter must run
 * before the getter is read, because the setter is what selects an alignment.
 */
namespace Theme_Builder {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OfficeOpenXMLInterop;

    public class EditOuterShadow : EditEffectDialog {
        private TextBox textBoxBlurRad;
        private TextBox textBoxDist;
        private TextBox textBoxDir;
        private TextBox textBoxScaleX;
        private TextBox textBoxScaleY;
        private TextBox textBoxSkewX;
        private TextBox textBoxSkewY;
        private ComboBox comboBoxAlignment;
        private CheckBox checkBoxRotateWithShape;

        public EditOuterShadow() : base("Edit Outer Shadow") {
            base.AddColorRows();
            this.textBoxBlurRad = base.AddTextBox("Blur Radius:", "(Pt.)", new CancelEventHandler(Validation.Validate_PositiveNumber));
            this.textBoxDist = base.AddTextBox("Offset Distance:", "(Pt.)", new CancelEventHandler(Validation.Validate_PositiveNumber));
            this.textBoxDir = base.AddTextBox("Offset Direction:", "(0-360)", new CancelEventHandler(Validation.Validate_BetweenZeroAnd360));
            // The scale boxes are percents: "100" becomes 100000 through Percent.
            this.textBoxScaleX = base.AddTextBox("Scale X:", "%", new CancelEventHandler(Validation.Validate_Scale));
            this.textBoxScaleY = base.AddTextBox("Scale Y:", "%", new CancelEventHandler(Validation.Validate_Scale));
            // The skew boxes have no unit label, but they are read and written as angles in
            // degrees.
            this.textBoxSkewX = base.AddTextBox("Skew X:", "", new CancelEventHandler(Validation.Validate_Number));
            this.textBoxSkewY = base.AddTextBox("Skew Y:", "", new CancelEventHandler(Validation.Validate_Number));
            // The setter selects an item by the position that
            // EditReflection.ConvertAlignmentToPosition returns, while the getter passes the
            // item's text to ConvertAlignment. This item list must therefore stay in the order
            // those methods expect.
            this.comboBoxAlignment = base.AddRow("Alignment:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(105, 21) }, "");
            this.comboBoxAlignment.Items.AddRange(new object[] { "Bottom", "Bottom Left", "Bottom Right", "Center", "Left", "Right", "Top", "Top Left", "Top Right" });
            // This row has an empty label, and the checkbox shows its own text.
            this.checkBoxRotateWithShape = base.AddRow("", new CheckBox { AutoSize = true, Text = "Rotate With Shape" }, "");
            base.AddButtons();
        }

        public CT_OuterShadowEffect OuterShadow {
            get {
                CT_OuterShadowEffect outerShadow = new CT_OuterShadowEffect();
                CT_Color color = base.EffectColor;
                outerShadow.scrgbClr = color.scrgbClr;
                outerShadow.srgbClr = color.srgbClr;
                outerShadow.hslClr = color.hslClr;
                outerShadow.sysClr = color.sysClr;
                outerShadow.schemeClr = color.schemeClr;
                outerShadow.prstClr = color.prstClr;
                outerShadow.blurRad = Emu(this.textBoxBlurRad);
                outerShadow.dist = Emu(this.textBoxDist);
                outerShadow.dir = Angle(this.textBoxDir);
                outerShadow.sx = Percent(this.textBoxScaleX);
                outerShadow.sy = Percent(this.textBoxScaleY);
                outerShadow.kx = Angle(this.textBoxSkewX);
                outerShadow.ky = Angle(this.textBoxSkewY);
                // SelectedItem is null until an item is selected, so this needs the setter to have
                // run first.
                outerShadow.algn = EditReflection.ConvertAlignment(this.comboBoxAlignment.SelectedItem.ToString());
                outerShadow.rotWithShape = this.checkBoxRotateWithShape.Checked;
                return outerShadow;
            }
            set {
                // The six colour fields are wrapped in a CT_Color because EffectColor works on
                // that type.
                base.EffectColor = new CT_Color { scrgbClr = value.scrgbClr, srgbClr = value.srgbClr, hslClr = value.hslClr, sysClr = value.sysClr, schemeClr = value.schemeClr, prstClr = value.prstClr };
                this.textBoxBlurRad.Text = Points(value.blurRad);
                this.textBoxDist.Text = Points(value.dist);
                this.textBoxDir.Text = Degrees(value.dir);
                this.textBoxScaleX.Text = Percent(value.sx);
                this.textBoxScaleY.Text = Percent(value.sy);
                this.textBoxSkewX.Text = Degrees(value.kx);
                this.textBoxSkewY.Text = Degrees(value.ky);
                this.comboBoxAlignment.SelectedIndex = EditReflection.ConvertAlignmentToPosition(value.algn);
                this.checkBoxRotateWithShape.Checked = value.rotWithShape;
            }
        }
    }
}
