/*
 * Edits one Office Open XML solid colour fill as a theme scheme colour, a system colour or a
 * custom RGB colour. The chooser combo decides which editor is shown: index 1 shows the system
 * colour list, index 2 the clickable swatch, and the other entries pick scheme colours. SolidFill
 * converts between the fill and the controls by casting combo indices straight to
 * ST_SchemeColorVal and ST_SystemColorVal. Converters translates RGB bytes and colour
 * modifications in both directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Theme_Builder
{
    public partial class EditColor : UserControl
    {
        public EditColor()
        {
            InitializeComponent();
            // Starts the system list on its first entry, so a System Color fill read before any
            // choice still casts a real index rather than -1.
            comboBoxSystemColor.SelectedIndex = 0;
        }

        public Color Color
        {
            get { return this.panelColor.BackColor; }
            set { this.panelColor.BackColor = value; }
        }

        public OfficeOpenXMLInterop.CT_SolidColorFillProperties SolidFill
        {
            get { return GetSolidFill(); }
            set { SetSolidFill(value); }
        }

        private OfficeOpenXMLInterop.CT_SolidColorFillProperties GetSolidFill()
        {
            OfficeOpenXMLInterop.CT_SolidColorFillProperties solidFill =
                new OfficeOpenXMLInterop.CT_SolidColorFillProperties();

            // Branches on the displayed text, so these two strings must match the designer's
            // items. Every other entry, Placeholder Color included, is a scheme colour whose enum
            // value is its list index.
            if (this.comboBoxColorChooser.Text != "Custom Color"
                && this.comboBoxColorChooser.Text != "System Color")
            {
                solidFill.schemeClr = new OfficeOpenXMLInterop.CT_SchemeColor();
                solidFill.schemeClr.val = (OfficeOpenXMLInterop.ST_SchemeColorVal)this.comboBoxColorChooser.SelectedIndex;

                ColorMods colorModifications = GetColorMods();

                Converters.ParseModifications(ref solidFill.schemeClr, colorModifications);
            }
            else if (this.comboBoxColorChooser.Text == "Custom Color")
            {
                solidFill.srgbClr = new OfficeOpenXMLInterop.CT_SRgbColor();
                // The RGB fill is written without modifications, which is why the modification
                // editor is disabled for Custom Color.
                solidFill.srgbClr.val = Converters.ColorToByteRGB(this.panelColor.BackColor);
            }
            else
            {
                // The system colour list follows the order of ST_SystemColorVal.
                solidFill.sysClr = new OfficeOpenXMLInterop.CT_SystemColor();
                solidFill.sysClr.val = (OfficeOpenXMLInterop.ST_SystemColorVal)this.comboBoxSystemColor.SelectedIndex;
                Converters.ParseModifications(ref solidFill.sysClr, GetColorMods());
            }
            
            return solidFill;
        } 

        private ColorMods GetColorMods()
        {
            return this.editColorMods1.ColorModifications;
        }

        private void SetSolidFill(OfficeOpenXMLInterop.CT_SolidColorFillProperties fill)
        {
            if (fill.schemeClr != null)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which updates which editors
                // are visible. Fills without a scheme, RGB or system colour leave the control
                // unchanged.
                this.comboBoxColorChooser.SelectedIndex = (int)fill.schemeClr.val;

                this.editColorMods1.ColorModifications = Converters.GetColorModifications(fill.schemeClr);
            }
            else if (fill.srgbClr != null)
            {
                // The swatch is set first: Custom Color opens the colour dialog while the swatch
                // is still the named colour White.
                this.panelColor.BackColor = Converters.ByteRGBToColor(fill.srgbClr.val);
                this.comboBoxColorChooser.SelectedIndex = 2;
            }
            else if (fill.sysClr != null)
            {
                // The system entry is chosen before the chooser switches to index 1, so the list
                // already shows the loaded colour when it becomes visible.
                this.comboBoxSystemColor.SelectedIndex = (int)fill.sysClr.val;
                this.comboBoxColorChooser.SelectedIndex = 1;
                this.editColorMods1.ColorModifications = Converters.GetColorModifications(fill.sysClr);
            }
        }

        private void panelColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = panelColor.BackColor;

            // Cancelling the dialog leaves the swatch as it was.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                panelColor.BackColor = colorDialog1.Color;
            }
        }

        private void comboBoxColorChooser_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelColor.Visible = (comboBoxColorChooser.SelectedIndex == 2);
            comboBoxSystemColor.Visible = (comboBoxColorChooser.SelectedIndex == 1);
            editColorMods1.Enabled = (comboBoxColorChooser.SelectedIndex != 2);

            // The dialog opens by itself only while the swatch still equals Color.White. Switching
            // back to Custom Color after a colour was picked or loaded does not prompt again.
            if (comboBoxColorChooser.SelectedIndex == 2 && panelColor.BackColor == Color.White)
                panelColor_Click(null, null);
        }
    }
}
