/*
 * A user control that edits a DrawingML gradient fill: a list of colour stops, a linear, radial or
 * rectangular type, and the options for that type. The stop list lives only in comboBoxGradStops
 * as GradientStop items, kept in stop order. The add, remove and position handlers change those
 * items in place and then invalidate the two preview panels, whose Paint handlers draw from the
 * same items. GradientFill is the way in and out: its setter loads a fill into the controls, and
 * its getter builds a new fill from them. Stops that use the placeholder scheme colour are
 * previewed with placeholderColor and their modifiers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Theme_Builder;

namespace Theme_Builder
{
	/// <summary>
	/// The stop list holds at least two items throughout. The constructor seeds two, SetGradFill
	/// rejects fewer, and the Remove button is disabled once two remain.
	/// </summary>
	public class GradientEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Pairs the stop-position track bar, which moves in whole percents from 0 to 100, with the
        /// numeric box, which has one decimal place.
        /// </summary>
        private ControlSyncTrackBarNumericUpDown controlSyncStopPos;
        /// <summary>
        /// Colour shown for stops whose scheme colour is phClr. It is read only while painting, so
        /// the PlaceholderColor setter repaints both panels after changing it.
        /// </summary>
        private Color placeholderColor;
        /// <summary>
        /// Designer component container, disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBoxGradType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonRemoveStop;
        private System.Windows.Forms.Button buttonAddStop;
        /// <summary>
        /// Holds the GradientStop items. Their order is the stop order that GetGradFill writes and
        /// the preview draws, and their one-based Number is kept in step by the add and remove
        /// handlers.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxGradStops;
        private System.Windows.Forms.NumericUpDown numericUpDownStopPos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarStopPos;
        private System.Windows.Forms.CheckBox checkBoxRotate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelColor;
        private PanelNoBackground panelGradientPreview;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownAngle;
        private System.Windows.Forms.GroupBox groupBoxLinearOptions;
        private System.Windows.Forms.GroupBox groupBoxPathOptions;
        private System.Windows.Forms.CheckBox checkBoxScaled;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The four fill-rectangle boxes hold percentages as text. Each is checked by
        /// Validation.Validate_Number on Validating and parsed in GetGradFill.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTopRect;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxLeftRect;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxBottomRect;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxRightRect;

        public GradientEditor()
        {
            InitializeComponent();
            // Created before any stop is selected, because selecting a stop can raise
            // numericUpDownStopPos.ValueChanged, and that handler calls SyncControls on this
            // object.
            this.controlSyncStopPos = new ControlSyncTrackBarNumericUpDown(this.trackBarStopPos, this.numericUpDownStopPos);

            // Seeds two stops, at 0 and at 100000 (the start and the end, in thousandths of a
            // percent), both using the phClr placeholder scheme colour. A new editor therefore
            // already has the two stops the rest of the code needs.
            OfficeOpenXMLInterop.CT_GradientStop stop = new OfficeOpenXMLInterop.CT_GradientStop();
            stop.pos = 0;
            stop.schemeClr = new OfficeOpenXMLInterop.CT_SchemeColor();
            stop.schemeClr.val = OfficeOpenXMLInterop.ST_SchemeColorVal.phClr;
            GradientStop gradStop1 = new GradientStop();
            gradStop1.Number = 1;
            gradStop1.Stop = stop;
            comboBoxGradStops.Items.Add(gradStop1);

            stop = new OfficeOpenXMLInterop.CT_GradientStop();
            stop.pos = 100000;
            stop.schemeClr = new OfficeOpenXMLInterop.CT_SchemeColor();
            stop.schemeClr.val = OfficeOpenXMLInterop.ST_SchemeColorVal.phClr;
            GradientStop gradStop2 = new GradientStop();
            gradStop2.Number = 2;
            gradStop2.Stop = stop;
            comboBoxGradStops.Items.Add(gradStop2);

            // Select the first GradientStop
            this.comboBoxGradStops.SelectedIndex = 0;

            // Select the first item in the gradient type - linear
            this.comboBoxGradType.SelectedIndex = 0;

            // Initialize the place holder color to the default color
            placeholderColor = Color.Fuchsia;
        }

        /// <summary>
        /// Each get builds a fresh fill from the current controls. A set with null, no stop array
        /// or fewer than two stops leaves the editor unchanged.
        /// </summary>
        public OfficeOpenXMLInterop.CT_GradientFillProperties GradientFill
        {
            get { return GetGradFill(); }
            set { SetGradFill(value); }
        }

        /// <summary>
        /// Reads the controls into a new fill, taking stops in combo-box order. The shade
        /// properties depend on the type text: Linear sets lin, Radial and Rectangular set path
        /// with circle or rect, and any other text sets neither.
        /// </summary>
        private OfficeOpenXMLInterop.CT_GradientFillProperties GetGradFill()
        {
            OfficeOpenXMLInterop.CT_GradientFillProperties gradFill = new OfficeOpenXMLInterop.CT_GradientFillProperties();

            // Gradient stops
            gradFill.gsLst = new OfficeOpenXMLInterop.CT_GradientStop[comboBoxGradStops.Items.Count];
            for (int i = 0; i < comboBoxGradStops.Items.Count; i++)
            {
                GradientStop gs = (GradientStop)comboBoxGradStops.Items[i];
                gradFill.gsLst[i] = gs.Stop;
            }

            // Gradient options
            gradFill.rotWithShape = this.checkBoxRotate.Checked;

            // Linear
            if (comboBoxGradType.Text == "Linear")
            {
                gradFill.lin = new OfficeOpenXMLInterop.CT_LinearShadeProperties();
                // Degrees become 60000ths of a degree, rounded before the cast: 90 becomes 5400000
                // and 45.5 becomes 2730000. The designer caps the box at 360, so the largest value
                // is 21600000.
                gradFill.lin.ang = (int)(Math.Round(numericUpDownAngle.Value * 60000));
                // SetGradFill reads the angle and the scaled flag back only when these Specified
                // flags are true.
                gradFill.lin.angSpecified = true;
                gradFill.lin.scaled = checkBoxScaled.Checked;
                gradFill.lin.scaledSpecified = true;
            }
            // Radial
            else if (comboBoxGradType.Text == "Radial")
            {
                // Radial maps to the circle path, with the fill rectangle taken from the four
                // boxes.
                gradFill.path = new OfficeOpenXMLInterop.CT_PathShadeProperties();
                gradFill.path.path = OfficeOpenXMLInterop.ST_PathShadeType.circle;
                gradFill.path.pathSpecified = true;
                gradFill.path.fillToRect = new OfficeOpenXMLInterop.CT_RelativeRect();
                // The text boxes hold percents and the file stores thousandths, so "100" becomes
                // 100000. Validate_Number puts back 0 for empty or non-numeric text; double.Parse
                // uses the current culture's decimal separator.
                gradFill.path.fillToRect.b = (int)(Math.Round(double.Parse(textBoxBottomRect.Text)*1000)) ;
                gradFill.path.fillToRect.r = (int)(Math.Round(double.Parse(textBoxRightRect.Text)*1000));
                gradFill.path.fillToRect.t = (int)(Math.Round(double.Parse(textBoxTopRect.Text)*1000));
                gradFill.path.fillToRect.l = (int)(Math.Round(double.Parse(textBoxLeftRect.Text)*1000));
            }
            // Rectangle
            else if (comboBoxGradType.Text == "Rectangular")
            {
                // Same as the radial branch except that the path type is rect.
                gradFill.path = new OfficeOpenXMLInterop.CT_PathShadeProperties();
                gradFill.path.path = OfficeOpenXMLInterop.ST_PathShadeType.rect;
                gradFill.path.pathSpecified = true;
                gradFill.path.fillToRect = new OfficeOpenXMLInterop.CT_RelativeRect();
                gradFill.path.fillToRect.b = (int)(Math.Round(double.Parse(textBoxBottomRect.Text)*1000)) ;
                gradFill.path.fillToRect.r = (int)(Math.Round(double.Parse(textBoxRightRect.Text)*1000));
                gradFill.path.fillToRect.t = (int)(Math.Round(double.Parse(textBoxTopRect.Text)*1000));
                gradFill.path.fillToRect.l = (int)(Math.Round(double.Parse(textBoxLeftRect.Text)*1000));
            }

            return gradFill;
        }

        /// <summary>
        /// Loads a fill into the controls. Both option groups are hidden first, and the matching
        /// one is shown again here. Setting comboBoxGradType.SelectedIndex raises no
        /// SelectedIndexChanged when the index is already the same, so the type handler cannot be
        /// relied on to show it.
        /// </summary>
        private void SetGradFill(OfficeOpenXMLInterop.CT_GradientFillProperties gradFill)
        {
            // A fill with fewer than two stops is ignored, which keeps the two-stop minimum that
            // the preview and the Remove button rely on.
            if (gradFill == null || gradFill.gsLst == null || gradFill.gsLst.Length < 2)
                return;

            // set the UI
            buttonRemoveStop.Enabled = false;
            groupBoxLinearOptions.Visible = false;
            groupBoxPathOptions.Visible = false;

            // This is populated with the gradient stops
            comboBoxGradStops.Items.Clear();
            // The array's stops are put into new GradientStop wrappers, numbered from 1 in array
            // order.
            for (int i = 0; i < gradFill.gsLst.Length; i++)
            {
                GradientStop gs = new GradientStop();
                gs.Number = i + 1;
                gs.Stop = gradFill.gsLst[i];
                comboBoxGradStops.Items.Add(gs);
            }

            // Gradient options
            checkBoxRotate.Checked = gradFill.rotWithShape;

            // Linear
            if (gradFill.lin != null)
            {
                // Index 0 is Linear in the designer's item list, 1 is Radial and 2 is Rectangular.
                comboBoxGradType.SelectedIndex = 0;
                groupBoxLinearOptions.Visible = true;
                // When a flag is unspecified, the checkbox or the angle keeps its current value.
                if (gradFill.lin.scaledSpecified)
                {
                    checkBoxScaled.Checked = gradFill.lin.scaled;
                }
                if (gradFill.lin.angSpecified)
                {
                    // The decimal cast before dividing keeps fractions, so 2730000 becomes 45.5
                    // degrees.
                    numericUpDownAngle.Value = (decimal)gradFill.lin.ang / 60000;
                }
            }
            // Non linear (circle or rect)
            else if (gradFill.path != null)
            {
                // A path without a fill rectangle shows the all-zero rectangle, its default.
                if (gradFill.path.fillToRect == null)
                    gradFill.path.fillToRect = new OfficeOpenXMLInterop.CT_RelativeRect();
                // Radial (circle)
                if (gradFill.path.path == OfficeOpenXMLInterop.ST_PathShadeType.circle)
                {
                    comboBoxGradType.SelectedIndex = 1;
                    groupBoxPathOptions.Visible = true;
                    groupBoxPathOptions.Text = "Radial Gradient Options";
                    // Thousandths go back to percents for the boxes: 100000 shows as 100 and 37500
                    // as 37.5. The text uses the current culture, as the parsing in GetGradFill
                    // does.
                    textBoxBottomRect.Text = (gradFill.path.fillToRect.b / 1000f).ToString();
                    textBoxTopRect.Text = (gradFill.path.fillToRect.t / 1000f).ToString();
                    textBoxLeftRect.Text = (gradFill.path.fillToRect.l / 1000f).ToString();
                    textBoxRightRect.Text = (gradFill.path.fillToRect.r / 1000f).ToString();
                }
                // Rectangular
                else if (gradFill.path.path == OfficeOpenXMLInterop.ST_PathShadeType.rect)
                {
                    comboBoxGradType.SelectedIndex = 2;
                    groupBoxPathOptions.Visible = true;
                    groupBoxPathOptions.Text = "Rectangular Gradient Options";
                    textBoxBottomRect.Text = (gradFill.path.fillToRect.b / 1000f).ToString();
                    textBoxTopRect.Text = (gradFill.path.fillToRect.t / 1000f).ToString();
                    textBoxLeftRect.Text = (gradFill.path.fillToRect.l / 1000f).ToString();
                    textBoxRightRect.Text = (gradFill.path.fillToRect.r / 1000f).ToString();
                }
            }

            // A fill with neither lin nor a circle or rect path leaves both option groups hidden
            // and the type combo unchanged.
            UpdateSelectedColor();
            UpdateGradientPreview();

            // Add button is always enabled
            // Remove button is enabled if we have more than 2 stops
            if (comboBoxGradStops.Items.Count > 2)
                buttonRemoveStop.Enabled = true;

            // After Clear the selection is -1, so this change to 0 runs
            // comboBoxGradStops_SelectedIndexChanged, which loads the first stop's position and
            // repaints its colour.
            comboBoxGradStops.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the color used to preview stops that refer to the placeholder scheme color
        /// </summary>
        public Color PlaceholderColor
        {
            // Write-only. It invalidates both panels so the next paint uses the new colour.
            set { placeholderColor = value; UpdateSelectedColor(); UpdateGradientPreview(); }
        }

        /// <summary>
        /// Only marks panelColor for repainting. The colour itself is worked out later in
        /// panelColor_Paint.
        /// </summary>
        private void UpdateSelectedColor()
        {
            panelColor.Invalidate();
        }

        /// <summary>
        /// Gives the colour dialog the current modifiers of a phClr stop through
        /// Converters.GetColorModifications. Any other colour gets a new default ColorMods.
        /// </summary>
        private ColorMods GetColorModifications(GradientStop gs)
        {
            if (gs.Stop.schemeClr != null)
            {
                if (gs.Stop.schemeClr.val == OfficeOpenXMLInterop.ST_SchemeColorVal.phClr)
                return Converters.GetColorModifications(gs.Stop.schemeClr);
            }

            return new ColorMods();
        }

        /// <summary>
        /// Preview colour of one stop. A phClr stop starts from placeholderColor with each modifier
        /// that is present. Every other stop, scheme colour or not, is passed to
        /// Converters.ModifyColor as white with a new ColorMods.
        /// </summary>
        private Color GetColorFromStop(GradientStop gs)
        {
            Color workingColor = Color.White;

            ColorMods colorMods = new ColorMods();

            if (gs.Stop.schemeClr != null)
            {
                // stops using this scheme color take the placeholder color
                if (gs.Stop.schemeClr.val == OfficeOpenXMLInterop.ST_SchemeColorVal.phClr)
                {
                    if (gs.Stop.schemeClr.alpha != null)
                        colorMods.alpha = gs.Stop.schemeClr.alpha.val / 1000;
                    if (gs.Stop.schemeClr.tint != null)
                        colorMods.tint = gs.Stop.schemeClr.tint.val / 1000;
                    if (gs.Stop.schemeClr.shade != null)
                        colorMods.shade = gs.Stop.schemeClr.shade.val / 1000;
                    if (gs.Stop.schemeClr.hueMod != null)
                        colorMods.hueMod = gs.Stop.schemeClr.hueMod.val / 1000;
                    if (gs.Stop.schemeClr.satMod != null)
                        colorMods.satMod = gs.Stop.schemeClr.satMod.val / 1000;
                    if (gs.Stop.schemeClr.lumMod != null)
                        colorMods.lumMod = gs.Stop.schemeClr.lumMod.val / 1000;
                    if (gs.Stop.schemeClr.greenMod != null)
                        colorMods.greenMod = gs.Stop.schemeClr.greenMod.val / 1000;
                    if (gs.Stop.schemeClr.redMod != null)
                        colorMods.redMod = gs.Stop.schemeClr.redMod.val / 1000;
                    if (gs.Stop.schemeClr.blueMod != null)
                        colorMods.blueMod = gs.Stop.schemeClr.blueMod.val / 1000;

                    // The modifiers gathered above are applied to the placeholder colour rather
                    // than to white.
                    workingColor = this.placeholderColor;
                }
            }

            return Converters.ModifyColor(workingColor, colorMods);

        }

        /// <summary>
        /// Only invalidates the panel. Drawing happens in panelGradientPreview_Paint.
        /// </summary>
        private void UpdateGradientPreview()
        {
            panelGradientPreview.Invalidate();
        }

        /// <summary>
        /// Both option groups sit at the same spot on the control, so both are hidden and at most
        /// one is shown again. Radial and Rectangular share one group and differ only in its
        /// caption.
        /// </summary>
        private void comboBoxGradType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.groupBoxLinearOptions.Visible = false;
            this.groupBoxPathOptions.Visible = false;
            switch (comboBoxGradType.SelectedIndex)
            {
                case 0:
                    this.groupBoxLinearOptions.Visible = true;
                    break;
                case 1:
                    this.groupBoxPathOptions.Visible = true;
                    this.groupBoxPathOptions.Text = "Radial Gradient Options";
                    break;
                case 2:
                    this.groupBoxPathOptions.Visible = true;
                    this.groupBoxPathOptions.Text = "Rectangular Gradient Options";
                    break;
                default:
                   break;
            }
        }

        /// <summary>
        /// Its whole-percent value is handed to controlSyncStopPos. The stop itself is written only
        /// in numericUpDownStopPos_ValueChanged.
        /// </summary>
        private void trackBarStopPos_Scroll(object sender, EventArgs e)
        {
            controlSyncStopPos.SyncControls(trackBarStopPos.Value);
        }

        /// <summary>
        /// Writes the box value into the selected stop as thousandths of a percent, truncated to an
        /// int: 37.5 becomes 37500. The preview is then repainted with the new position.
        /// </summary>
        private void numericUpDownStopPos_ValueChanged(object sender, EventArgs e)
        {
            controlSyncStopPos.SyncControls(numericUpDownStopPos.Value);
            // Set the value of the gradient stop
            GradientStop gs;
            // Locks on the combo box, as do the selection, add, remove and paint handlers.
            lock (comboBoxGradStops)
            {
                gs = (GradientStop)this.comboBoxGradStops.SelectedItem;
                gs.Stop.pos = (int)(numericUpDownStopPos.Value * 1000);
            }

            UpdateGradientPreview();
        }

        /// <summary>
        /// Loads the newly selected stop's position into the numeric box (37500 shows as 37.5) and
        /// repaints the colour swatch. If the value differs, the box raises its own ValueChanged
        /// and writes the same position back.
        /// </summary>
        private void comboBoxGradStops_SelectedIndexChanged(object sender, EventArgs e)
        {
            GradientStop gs;
            lock (comboBoxGradStops)
            {
                gs = (GradientStop)this.comboBoxGradStops.SelectedItem;
                // Under Mono, removing the selected stop clears the selection and raises this
                // event with no stop selected.
                if (gs == null)
                    return;
                numericUpDownStopPos.Value = (decimal)gs.Stop.pos / 1000;
            }

            // Update the color;
            UpdateSelectedColor();
        }

        /// <summary>
        /// Appends a stop with the colour of the current last stop. A scheme colour gets its own
        /// CT_SchemeColor and its own modifier objects carrying the same values. Other colour kinds
        /// are copied across field by field.
        /// </summary>
        private void buttonAddStop_Click(object sender, EventArgs e)
        {
            lock (comboBoxGradStops)
            {
                // 1. Find the next pos - stop - pos
                int count = comboBoxGradStops.Items.Count;
                // The list never has fewer than two items, so count - 1 is the current last stop.
                OfficeOpenXMLInterop.CT_GradientStop lastStop = ((GradientStop)comboBoxGradStops.Items[count - 1]).Stop;

                OfficeOpenXMLInterop.CT_GradientStop newStop = new OfficeOpenXMLInterop.CT_GradientStop();

                if (lastStop.schemeClr != null)
                {
                    newStop.schemeClr = new OfficeOpenXMLInterop.CT_SchemeColor();
                    newStop.schemeClr.val = lastStop.schemeClr.val;
                    if (lastStop.schemeClr.alpha != null)
                    {
                        newStop.schemeClr.alpha = new OfficeOpenXMLInterop.CT_PositiveFixedPercentage();
                        newStop.schemeClr.alpha.val = lastStop.schemeClr.alpha.val;
                    }
                    if (lastStop.schemeClr.tint != null)
                    {
                        newStop.schemeClr.tint = new OfficeOpenXMLInterop.CT_PositiveFixedPercentage();
                        newStop.schemeClr.tint.val = lastStop.schemeClr.tint.val;
                    }
                    if (lastStop.schemeClr.shade != null)
                    {
                        newStop.schemeClr.shade = new OfficeOpenXMLInterop.CT_PositiveFixedPercentage();
                        newStop.schemeClr.shade.val = lastStop.schemeClr.shade.val;
                    }
                    if (lastStop.schemeClr.hueMod != null)
                    {
                        newStop.schemeClr.hueMod = new OfficeOpenXMLInterop.CT_PositivePercentage();
                        newStop.schemeClr.hueMod.val = lastStop.schemeClr.hueMod.val;
                    }
                    if (lastStop.schemeClr.satMod != null)
                    {
                        newStop.schemeClr.satMod = new OfficeOpenXMLInterop.CT_Percentage();
                        newStop.schemeClr.satMod.val = lastStop.schemeClr.satMod.val;
                    }
                    if (lastStop.schemeClr.lumMod != null)
                    {
                        newStop.schemeClr.lumMod = new OfficeOpenXMLInterop.CT_Percentage();
                        newStop.schemeClr.lumMod.val = lastStop.schemeClr.lumMod.val;
                    }
                    if (lastStop.schemeClr.greenMod != null)
                    {
                        newStop.schemeClr.greenMod = new OfficeOpenXMLInterop.CT_Percentage();
                        newStop.schemeClr.greenMod.val = lastStop.schemeClr.greenMod.val;
                    }
                    if (lastStop.schemeClr.redMod != null)
                    {
                        newStop.schemeClr.redMod = new OfficeOpenXMLInterop.CT_Percentage();
                        newStop.schemeClr.redMod.val = lastStop.schemeClr.redMod.val;
                    }
                    if (lastStop.schemeClr.blueMod != null)
                    {
                        newStop.schemeClr.blueMod = new OfficeOpenXMLInterop.CT_Percentage();
                        newStop.schemeClr.blueMod.val = lastStop.schemeClr.blueMod.val;
                    }
                }
                else
                {
                    // Colours of another kind are never changed in place here, so they are shared.
                    newStop.scrgbClr = lastStop.scrgbClr;
                    newStop.srgbClr = lastStop.srgbClr;
                    newStop.hslClr = lastStop.hslClr;
                    newStop.sysClr = lastStop.sysClr;
                    newStop.prstClr = lastStop.prstClr;
                }
                // The new stop always starts at the far end. Because the previous last stop is
                // often at 100000 too, the preview segment between them can have zero width and is
                // skipped until one of them moves.
                newStop.pos = 100000;

                GradientStop gs = new GradientStop();
                // Numbered after the existing stops, continuing the one-based numbering.
                gs.Number = count + 1;
                gs.Stop = newStop;
                comboBoxGradStops.Items.Add(gs);

                // A third stop makes removal possible again.
                if (!buttonRemoveStop.Enabled)
                    buttonRemoveStop.Enabled = true;
            }

            UpdateGradientPreview();
        }

        /// <summary>
        /// Removes the selected stop, renumbers the stops after it and keeps a neighbouring stop
        /// selected.
        /// </summary>
        private void buttonRemoveStop_Click(object sender, EventArgs e)
        {
            lock (comboBoxGradStops)
            {
                // 1. Get the index
                int selIdx = this.comboBoxGradStops.SelectedIndex;

                // 2. Iterate from idx
                int count = comboBoxGradStops.Items.Count;
                // For example, with stops 1 to 4 and stop 2 selected (index 1), stops 3 and 4
                // become 2 and 3.
                for (int i = selIdx + 1; i < count; i++)
                {
                    GradientStop gs = (GradientStop)this.comboBoxGradStops.Items[i];
                    gs.Number--;
                }

                // 2. remove the index
                comboBoxGradStops.Items.RemoveAt(selIdx);

                // Disabling at two stops keeps the two-stop minimum.
                if (buttonRemoveStop.Enabled && comboBoxGradStops.Items.Count <= 2)
                    buttonRemoveStop.Enabled = false;

                // 3. Repopulate the combobox so the renumbered stops are shown
                object[] items = new object[comboBoxGradStops.Items.Count];
                comboBoxGradStops.Items.CopyTo(items, 0);
                // Clearing drops the selection, so comboBoxGradStops_SelectedIndexChanged can run
                // with no item and return early.
                comboBoxGradStops.Items.Clear();
                foreach (object item in items)
                {
                    comboBoxGradStops.Items.Add(item);
                }

                // 4. Set the current selected index
                if (selIdx < comboBoxGradStops.Items.Count)
                {
                    comboBoxGradStops.SelectedIndex = selIdx;
                }
                else
                {
                    // Removing the last item leaves selIdx one past the end. With three stops and
                    // index 2 removed, index 1 is selected.
                    comboBoxGradStops.SelectedIndex = selIdx - 1;
                }
            }

            UpdateGradientPreview();
        }

        /// <summary>
        /// Opens the colour dialog on the selected stop's current modifiers. Each modifier that is
        /// not 100 now, or was not 100 before, is written back. A modifier reset to 100 is
        /// therefore stored as 100, while one left at 100 is not added. Stops without a scheme
        /// colour are ignored.
        /// </summary>
        private void panelColor_Click(object sender, EventArgs e)
        {
            GradientStop gs = (GradientStop)this.comboBoxGradStops.SelectedItem;

            // Ignore clicks unless we have a stop with a scheme color selected
            if (gs == null || gs.Stop.schemeClr == null)
                return;
            ColorPickerExpanded dlg = new ColorPickerExpanded();

            ColorMods originalColorModifications = GetColorModifications(gs);
            dlg.ColorModifications = originalColorModifications;

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                ColorMods colorModifications = dlg.ColorModifications;
                // Apply the color modification if it is set now or was set before
                if ((colorModifications.alpha != 100) || (originalColorModifications.alpha != 100))
                {
                    gs.Stop.schemeClr.alpha = new OfficeOpenXMLInterop.CT_PositiveFixedPercentage();
                    // A fraction is kept: 37.5 is stored as 37500.
                    gs.Stop.schemeClr.alpha.val = Converters.ToTheme(colorModifications.alpha);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.tint != 100) || (originalColorModifications.tint != 100))
                {
                    gs.Stop.schemeClr.tint = new OfficeOpenXMLInterop.CT_PositiveFixedPercentage();
                    gs.Stop.schemeClr.tint.val = Converters.ToTheme(colorModifications.tint);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.shade != 100) || (originalColorModifications.shade != 100))
                {
                    gs.Stop.schemeClr.shade = new OfficeOpenXMLInterop.CT_PositiveFixedPercentage();
                    gs.Stop.schemeClr.shade.val = Converters.ToTheme(colorModifications.shade);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.hueMod != 100) || (originalColorModifications.hueMod != 100))
                {
                    gs.Stop.schemeClr.hueMod = new OfficeOpenXMLInterop.CT_PositivePercentage();
                    gs.Stop.schemeClr.hueMod.val = Converters.ToTheme(colorModifications.hueMod);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.satMod != 100) || (originalColorModifications.satMod != 100))
                {
                    gs.Stop.schemeClr.satMod = new OfficeOpenXMLInterop.CT_Percentage();
                    gs.Stop.schemeClr.satMod.val = Converters.ToTheme(colorModifications.satMod);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.lumMod != 100) || (originalColorModifications.lumMod != 100))
                {
                    gs.Stop.schemeClr.lumMod = new OfficeOpenXMLInterop.CT_Percentage();
                    gs.Stop.schemeClr.lumMod.val = Converters.ToTheme(colorModifications.lumMod);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.redMod != 100) || (originalColorModifications.redMod != 100))
                {
                    gs.Stop.schemeClr.redMod = new OfficeOpenXMLInterop.CT_Percentage();
                    gs.Stop.schemeClr.redMod.val = Converters.ToTheme(colorModifications.redMod);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.greenMod != 100) || (originalColorModifications.greenMod != 100))
                {
                    gs.Stop.schemeClr.greenMod = new OfficeOpenXMLInterop.CT_Percentage();
                    gs.Stop.schemeClr.greenMod.val = Converters.ToTheme(colorModifications.greenMod);
                }

                // Apply the color modification if it is set now or was set before
                if ((colorModifications.blueMod != 100) || (originalColorModifications.blueMod != 100))
                {
                    gs.Stop.schemeClr.blueMod = new OfficeOpenXMLInterop.CT_Percentage();
                    gs.Stop.schemeClr.blueMod.val = Converters.ToTheme(colorModifications.blueMod);
                }
                UpdateSelectedColor();
                UpdateGradientPreview();
            }
            // Disposed whatever the dialog returned.
            dlg.Dispose();
        }

        /// <summary>
        /// Repaints the preview when the control becomes visible. Hiding the control draws nothing.
        /// </summary>
        private void GradientEditor_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                UpdateGradientPreview();
        }

        /// <summary>
        /// Draws the stops left to right over a checker pattern. Each neighbouring pair is filled
        /// with a horizontal linear gradient between their x positions, pos / 100000 times the
        /// width: on a 200-pixel width, a stop at 50000 lands at x 100. The gradient type, angle
        /// and fill rectangle are not used here.
        /// </summary>
        private void panelGradientPreview_Paint(object sender, PaintEventArgs e)
        {
            if (comboBoxGradStops.Items.Count < 2)
                return;

            // Get a graphics context
            Graphics graphics = Graphics.FromHwnd(this.panelGradientPreview.Handle);
            lock (comboBoxGradStops)
            { 
                RectangleF rect = graphics.VisibleClipBounds;
                BufferedGraphicsContext myContext = BufferedGraphicsManager.Current;
                BufferedGraphics bg = myContext.Allocate(graphics, new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height));

                float width = rect.Width;

                // Draw the gradient
                PointF point1 = new PointF();
                PointF point2 = new PointF();
                point1.Y = 0;
                point2.Y = 0;
                point1.X = 0;
                point2.X = 0;

                // The current stop
                GradientStop gs1 = (GradientStop)this.comboBoxGradStops.Items[0];
                // A TextureBrush over the checker image is made and disposed on each paint.
                Image checker = Theme_Builder.Properties.Resources.checker;
                TextureBrush textureBrush = new TextureBrush(checker);
                // The checker fills the whole area first, so gaps and translucent colours show it.
                bg.Graphics.FillRectangle(textureBrush, 0, 0, rect.Width, rect.Height);
                textureBrush.Dispose();
                checker.Dispose();
                // Draw the gradient
                for (int x = 1; x < comboBoxGradStops.Items.Count; x++)
                {
                    // Get the color
                    Color color1 = GetColorFromStop(gs1);
                    GradientStop gs2 = (GradientStop)this.comboBoxGradStops.Items[x];
                    Color color2 = GetColorFromStop(gs2);

                    point1.X = (float)gs1.Stop.pos / 100000 * width;
                    // A pair whose second position is not greater than the first is skipped and
                    // leaves the checker showing. Stops out of position order therefore appear as
                    // gaps rather than reversed gradients.
                    point2.X = (float)gs2.Stop.pos / 100000 * width;

                    // Fill in a gradient
                    if (point1.X < point2.X)
                    {
                        LinearGradientBrush linGrBrush = new LinearGradientBrush(point1, point2, color1, color2);
                        bg.Graphics.FillRectangle(linGrBrush, point1.X, 0, (point2.X - point1.X), rect.Height);
                        linGrBrush.Dispose();
                    }
                    // The second stop of this pair becomes the first stop of the next pair.
                    gs1 = gs2;

                }
                bg.Render();
                bg.Dispose();
                graphics.Dispose();
            }
        }

        /// <summary>
        /// Fills the whole swatch with the selected stop's preview colour. The panel's checker
        /// background is already painted underneath, so a translucent colour lets it show through.
        /// </summary>
        private void panelColor_Paint(object sender, PaintEventArgs e)
        {
            // Do nothing if we don't have a selected item
            if (this.comboBoxGradStops.SelectedItem == null)
                return;
            lock (comboBoxGradStops)
            {
                // Get a graphics context
                Graphics graphics = Graphics.FromHwnd(this.panelColor.Handle);
                RectangleF rect = graphics.VisibleClipBounds;

                // The current stop
                GradientStop gs1 = (GradientStop)this.comboBoxGradStops.SelectedItem;

                // Get the color
                Color color = GetColorFromStop(gs1);
                SolidBrush brush = new SolidBrush(color);

                graphics.FillRectangle(brush, rect);
                brush.Dispose();

                graphics.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.comboBoxGradType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.panelColor = new System.Windows.Forms.Panel();
			this.numericUpDownStopPos = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.trackBarStopPos = new System.Windows.Forms.TrackBar();
			this.buttonRemoveStop = new System.Windows.Forms.Button();
			this.buttonAddStop = new System.Windows.Forms.Button();
			this.comboBoxGradStops = new System.Windows.Forms.ComboBox();
			this.checkBoxRotate = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDownAngle = new System.Windows.Forms.NumericUpDown();
			this.groupBoxLinearOptions = new System.Windows.Forms.GroupBox();
			this.checkBoxScaled = new System.Windows.Forms.CheckBox();
			this.groupBoxPathOptions = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxBottomRect = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxRightRect = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxTopRect = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxLeftRect = new System.Windows.Forms.TextBox();
			this.panelGradientPreview = new Theme_Builder.PanelNoBackground();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStopPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).BeginInit();
			this.groupBoxLinearOptions.SuspendLayout();
			this.groupBoxPathOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxGradType
			// 
			this.comboBoxGradType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGradType.FormattingEnabled = true;
			this.comboBoxGradType.Items.AddRange(new object[] {
            "Linear",
            "Radial",
            "Rectangular"});
			this.comboBoxGradType.Location = new System.Drawing.Point(96, 20);
			this.comboBoxGradType.Name = "comboBoxGradType";
			this.comboBoxGradType.Size = new System.Drawing.Size(111, 21);
			this.comboBoxGradType.TabIndex = 2;
			this.comboBoxGradType.SelectedIndexChanged += new System.EventHandler(this.comboBoxGradType_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Gradient Type:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.panelColor);
			this.groupBox1.Controls.Add(this.numericUpDownStopPos);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.trackBarStopPos);
			this.groupBox1.Controls.Add(this.buttonRemoveStop);
			this.groupBox1.Controls.Add(this.buttonAddStop);
			this.groupBox1.Controls.Add(this.comboBoxGradStops);
			this.groupBox1.Location = new System.Drawing.Point(13, 170);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(245, 161);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Gradient Stops";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(172, 86);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Stop Color";
			// 
			// panelColor
			// 
			this.panelColor.BackgroundImage = global::Theme_Builder.Properties.Resources.checker;
			this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelColor.Location = new System.Drawing.Point(168, 19);
			this.panelColor.Name = "panelColor";
			this.panelColor.Size = new System.Drawing.Size(64, 64);
			this.panelColor.TabIndex = 9;
			this.panelColor.Click += new System.EventHandler(this.panelColor_Click);
			this.panelColor.Paint += new System.Windows.Forms.PaintEventHandler(this.panelColor_Paint);
			// 
			// numericUpDownStopPos
			// 
			this.numericUpDownStopPos.DecimalPlaces = 1;
			this.numericUpDownStopPos.Location = new System.Drawing.Point(178, 112);
			this.numericUpDownStopPos.Name = "numericUpDownStopPos";
			this.numericUpDownStopPos.Size = new System.Drawing.Size(54, 20);
			this.numericUpDownStopPos.TabIndex = 7;
			this.numericUpDownStopPos.ValueChanged += new System.EventHandler(this.numericUpDownStopPos_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 114);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Stop Position:";
			// 
			// trackBarStopPos
			// 
			this.trackBarStopPos.Location = new System.Drawing.Point(87, 111);
			this.trackBarStopPos.Maximum = 100;
			this.trackBarStopPos.Name = "trackBarStopPos";
			this.trackBarStopPos.Size = new System.Drawing.Size(85, 45);
			this.trackBarStopPos.TabIndex = 3;
			this.trackBarStopPos.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarStopPos.Scroll += new System.EventHandler(this.trackBarStopPos_Scroll);
			// 
			// buttonRemoveStop
			// 
			this.buttonRemoveStop.Enabled = false;
			this.buttonRemoveStop.Location = new System.Drawing.Point(87, 46);
			this.buttonRemoveStop.Name = "buttonRemoveStop";
			this.buttonRemoveStop.Size = new System.Drawing.Size(75, 23);
			this.buttonRemoveStop.TabIndex = 2;
			this.buttonRemoveStop.Text = "Remove";
			this.buttonRemoveStop.UseVisualStyleBackColor = true;
			this.buttonRemoveStop.Click += new System.EventHandler(this.buttonRemoveStop_Click);
			// 
			// buttonAddStop
			// 
			this.buttonAddStop.Location = new System.Drawing.Point(6, 46);
			this.buttonAddStop.Name = "buttonAddStop";
			this.buttonAddStop.Size = new System.Drawing.Size(75, 23);
			this.buttonAddStop.TabIndex = 1;
			this.buttonAddStop.Text = "Add";
			this.buttonAddStop.UseVisualStyleBackColor = true;
			this.buttonAddStop.Click += new System.EventHandler(this.buttonAddStop_Click);
			// 
			// comboBoxGradStops
			// 
			this.comboBoxGradStops.FormattingEnabled = true;
			this.comboBoxGradStops.Location = new System.Drawing.Point(6, 19);
			this.comboBoxGradStops.Name = "comboBoxGradStops";
			this.comboBoxGradStops.Size = new System.Drawing.Size(98, 21);
			this.comboBoxGradStops.TabIndex = 0;
			this.comboBoxGradStops.SelectedIndexChanged += new System.EventHandler(this.comboBoxGradStops_SelectedIndexChanged);
			// 
			// checkBoxRotate
			// 
			this.checkBoxRotate.AutoSize = true;
			this.checkBoxRotate.Checked = true;
			this.checkBoxRotate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRotate.Location = new System.Drawing.Point(145, 147);
			this.checkBoxRotate.Name = "checkBoxRotate";
			this.checkBoxRotate.Size = new System.Drawing.Size(112, 17);
			this.checkBoxRotate.TabIndex = 5;
			this.checkBoxRotate.Text = "Rotate with Shape";
			this.checkBoxRotate.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 334);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Preview:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 27);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Angle:";
			// 
			// numericUpDownAngle
			// 
			this.numericUpDownAngle.DecimalPlaces = 5;
			this.numericUpDownAngle.Location = new System.Drawing.Point(49, 25);
			this.numericUpDownAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.numericUpDownAngle.Name = "numericUpDownAngle";
			this.numericUpDownAngle.Size = new System.Drawing.Size(75, 20);
			this.numericUpDownAngle.TabIndex = 9;
			this.numericUpDownAngle.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
			// 
			// groupBoxLinearOptions
			// 
			this.groupBoxLinearOptions.Controls.Add(this.checkBoxScaled);
			this.groupBoxLinearOptions.Controls.Add(this.label6);
			this.groupBoxLinearOptions.Controls.Add(this.numericUpDownAngle);
			this.groupBoxLinearOptions.Location = new System.Drawing.Point(13, 49);
			this.groupBoxLinearOptions.Name = "groupBoxLinearOptions";
			this.groupBoxLinearOptions.Size = new System.Drawing.Size(244, 92);
			this.groupBoxLinearOptions.TabIndex = 10;
			this.groupBoxLinearOptions.TabStop = false;
			this.groupBoxLinearOptions.Text = "Linear Gradient Options";
			this.groupBoxLinearOptions.Visible = false;
			// 
			// checkBoxScaled
			// 
			this.checkBoxScaled.AutoSize = true;
			this.checkBoxScaled.Location = new System.Drawing.Point(6, 58);
			this.checkBoxScaled.Name = "checkBoxScaled";
			this.checkBoxScaled.Size = new System.Drawing.Size(59, 17);
			this.checkBoxScaled.TabIndex = 10;
			this.checkBoxScaled.Text = "Scaled";
			this.checkBoxScaled.UseVisualStyleBackColor = true;
			// 
			// groupBoxPathOptions
			// 
			this.groupBoxPathOptions.Controls.Add(this.label10);
			this.groupBoxPathOptions.Controls.Add(this.textBoxBottomRect);
			this.groupBoxPathOptions.Controls.Add(this.label9);
			this.groupBoxPathOptions.Controls.Add(this.textBoxRightRect);
			this.groupBoxPathOptions.Controls.Add(this.label8);
			this.groupBoxPathOptions.Controls.Add(this.textBoxTopRect);
			this.groupBoxPathOptions.Controls.Add(this.label7);
			this.groupBoxPathOptions.Controls.Add(this.label3);
			this.groupBoxPathOptions.Controls.Add(this.textBoxLeftRect);
			this.groupBoxPathOptions.Location = new System.Drawing.Point(13, 49);
			this.groupBoxPathOptions.Name = "groupBoxPathOptions";
			this.groupBoxPathOptions.Size = new System.Drawing.Size(245, 92);
			this.groupBoxPathOptions.TabIndex = 11;
			this.groupBoxPathOptions.TabStop = false;
			this.groupBoxPathOptions.Text = "Radial Gradient Options";
			this.groupBoxPathOptions.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(36, 66);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 13);
			this.label10.TabIndex = 8;
			this.label10.Text = "Bottom:";
			// 
			// textBoxBottomRect
			// 
			this.textBoxBottomRect.Location = new System.Drawing.Point(85, 62);
			this.textBoxBottomRect.Name = "textBoxBottomRect";
			this.textBoxBottomRect.Size = new System.Drawing.Size(38, 20);
			this.textBoxBottomRect.TabIndex = 7;
			this.textBoxBottomRect.Text = "100";
			this.textBoxBottomRect.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Number);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(129, 65);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Right:";
			// 
			// textBoxRightRect
			// 
			this.textBoxRightRect.Location = new System.Drawing.Point(170, 62);
			this.textBoxRightRect.Name = "textBoxRightRect";
			this.textBoxRightRect.Size = new System.Drawing.Size(38, 20);
			this.textBoxRightRect.TabIndex = 5;
			this.textBoxRightRect.Text = "100";
			this.textBoxRightRect.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Number);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(135, 39);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Top:";
			// 
			// textBoxTopRect
			// 
			this.textBoxTopRect.Location = new System.Drawing.Point(170, 36);
			this.textBoxTopRect.Name = "textBoxTopRect";
			this.textBoxTopRect.Size = new System.Drawing.Size(38, 20);
			this.textBoxTopRect.TabIndex = 3;
			this.textBoxTopRect.Text = "100";
			this.textBoxTopRect.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Number);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(50, 39);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Left:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Fill Rectangle:";
			// 
			// textBoxLeftRect
			// 
			this.textBoxLeftRect.Location = new System.Drawing.Point(85, 36);
			this.textBoxLeftRect.Name = "textBoxLeftRect";
			this.textBoxLeftRect.Size = new System.Drawing.Size(38, 20);
			this.textBoxLeftRect.TabIndex = 0;
			this.textBoxLeftRect.Text = "100";
			this.textBoxLeftRect.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Number);
			// 
			// panelGradientPreview
			// 
			this.panelGradientPreview.BackgroundImage = global::Theme_Builder.Properties.Resources.checker;
			this.panelGradientPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGradientPreview.Location = new System.Drawing.Point(13, 350);
			this.panelGradientPreview.Name = "panelGradientPreview";
			this.panelGradientPreview.Size = new System.Drawing.Size(245, 50);
			this.panelGradientPreview.TabIndex = 6;
			this.panelGradientPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradientPreview_Paint);
			// 
			// GradientEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxPathOptions);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.panelGradientPreview);
			this.Controls.Add(this.checkBoxRotate);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBoxGradType);
			this.Controls.Add(this.groupBoxLinearOptions);
			this.DoubleBuffered = true;
			this.Name = "GradientEditor";
			this.Size = new System.Drawing.Size(271, 435);
			this.VisibleChanged += new System.EventHandler(this.GradientEditor_VisibleChanged);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStopPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).EndInit();
			this.groupBoxLinearOptions.ResumeLayout(false);
			this.groupBoxLinearOptions.PerformLayout();
			this.groupBoxPathOptions.ResumeLayout(false);
			this.groupBoxPathOptions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
