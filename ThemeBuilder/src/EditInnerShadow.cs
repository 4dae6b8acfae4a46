/*
 * An inner shadow dialog with the colour rows plus blur radius, offset distance and offset
 * direction. InnerShadow's getter builds a new CT_InnerShadowEffect, taking the colour from
 * EffectColor and converting the lengths to EMU and the direction to 60000ths of a degree. Its
 * setter fills the boxes back from a stored effect.
 */
namespace Theme_Builder {
    using System.ComponentModel;
    using System.Windows.Forms;
    using OfficeOpenXMLInterop;

    public class EditInnerShadow : EditEffectDialog {
        private TextBox textBoxBlurRad;
        private TextBox textBoxDist;
        private TextBox textBoxDir;

        public EditInnerShadow() : base("Edit Inner Shadow") {
            base.AddColorRows();
            // The order of these calls fixes both the row order on screen and the tab order.
            this.textBoxBlurRad = base.AddTextBox("Blur Radius:", "(Pt.)", new CancelEventHandler(Validation.Validate_PositiveNumber));
            this.textBoxDist = base.AddTextBox("Offset Distance:", "(Pt.)", new CancelEventHandler(Validation.Validate_PositiveNumber));
            this.textBoxDir = base.AddTextBox("Offset Direction:", "(0-360)", new CancelEventHandler(Validation.Validate_BetweenZeroAnd360));
            base.AddButtons();
        }

        public CT_InnerShadowEffect InnerShadow {
            get {
                CT_InnerShadowEffect innerShadow = new CT_InnerShadowEffect();
                CT_Color color = base.EffectColor;
                innerShadow.scrgbClr = color.scrgbClr;
                innerShadow.srgbClr = color.srgbClr;
                innerShadow.hslClr = color.hslClr;
                innerShadow.sysClr = color.sysClr;
                innerShadow.schemeClr = color.schemeClr;
                innerShadow.prstClr = color.prstClr;
                innerShadow.blurRad = Emu(this.textBoxBlurRad);
                innerShadow.dist = Emu(this.textBoxDist);
                // For example, a direction of 90 degrees is stored as 5400000.
                innerShadow.dir = Angle(this.textBoxDir);
                return innerShadow;
            }
            set {
                // The six colour fields are wrapped in a CT_Color because EffectColor works on
                // that type.
                base.EffectColor = new CT_Color { scrgbClr = value.scrgbClr, srgbClr = value.srgbClr, hslClr = value.hslClr, sysClr = value.sysClr, schemeClr = value.schemeClr, prstClr = value.prstClr };
                this.textBoxBlurRad.Text = Points(value.blurRad);
                this.textBoxDist.Text = Points(value.dist);
                this.textBoxDir.Text = Degrees(value.dir);
            }
        }
    }
}
