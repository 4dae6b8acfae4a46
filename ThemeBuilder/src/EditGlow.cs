/*
 * A glow dialog with the colour rows and a radius in points. The Glow getter builds a new
 * CT_GlowEffect from EffectColor's colour kinds and the radius converted to EMU. The setter wraps
 * the glow's colour fields in a CT_Color so that the base dialog can show them.
 */
namespace Theme_Builder {
    using System.ComponentModel;
    using System.Windows.Forms;
    using OfficeOpenXMLInterop;

    public class EditGlow : EditEffectDialog {
        private TextBox textBoxRadius;

        public EditGlow() : base("Edit Glow") {
            base.AddColorRows();
            this.textBoxRadius = base.AddTextBox("Radius:", "(Pt.)", new CancelEventHandler(Validation.Validate_PositiveNumber));
            base.AddButtons();
        }

        public CT_GlowEffect Glow {
            get {
                CT_GlowEffect glow = new CT_GlowEffect();
                CT_Color color = base.EffectColor;
                glow.scrgbClr = color.scrgbClr;
                glow.srgbClr = color.srgbClr;
                glow.hslClr = color.hslClr;
                glow.sysClr = color.sysClr;
                glow.schemeClr = color.schemeClr;
                glow.prstClr = color.prstClr;
                // For example, a radius of 4 pt is stored as 50800 EMU.
                glow.rad = Emu(this.textBoxRadius);
                return glow;
            }
            set {
                // EffectColor works on a CT_Color, so the six colour fields are carried across one
                // by one, and EffectColor's getter hands them back the same way.
                base.EffectColor = new CT_Color { scrgbClr = value.scrgbClr, srgbClr = value.srgbClr, hslClr = value.hslClr, sysClr = value.sysClr, schemeClr = value.schemeClr, prstClr = value.prstClr };
                this.textBoxRadius.Text = Points(value.rad);
            }
        }
    }
}
