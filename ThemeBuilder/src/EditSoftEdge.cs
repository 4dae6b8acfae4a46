/*
 * A soft-edge dialog with only a radius row and no colour rows, so it never touches EffectColor.
 * SoftEdge converts the radius between points in the box and EMU in the theme, building a new
 * effect on each get.
 */
namespace Theme_Builder {
    using System.ComponentModel;
    using System.Windows.Forms;
    using OfficeOpenXMLInterop;

    public class EditSoftEdge : EditEffectDialog {
        private TextBox textBoxRadius;

        public EditSoftEdge() : base("Edit Soft Edges") {
            this.textBoxRadius = base.AddTextBox("Radius:", "(Pt.)", new CancelEventHandler(Validation.Validate_PositiveNumber));
            base.AddButtons();
        }

        public CT_SoftEdgesEffect SoftEdge {
            get {
                CT_SoftEdgesEffect softEdge = new CT_SoftEdgesEffect();
                softEdge.rad = Emu(this.textBoxRadius);
                return softEdge;
            }
            set {
                this.textBoxRadius.Text = Points(value.rad);
            }
        }
    }
}
