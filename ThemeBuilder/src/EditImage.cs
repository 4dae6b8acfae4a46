/*
 * A user control for editing an image fill in a theme: the user picks a picture file, can add a
 * two-colour duotone recolouring, and can tile the image instead of stretching it. The ImageFill
 * property connects it to the rest of the program. Its setter copies a CT_BlipFillProperties into
 * the checkboxes, text boxes, combo boxes and picture, and its getter builds a new one from them
 * on every read. The two duotone colours are kept as ColorMods objects, not as fixed colours. The
 * swatch panels preview them by applying those mods to placeholderColor, which callers set through
 * PlaceholderColor. The image reference written into the fill is the file path held in the picture
 * box's ImageLocation.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Theme_Builder
{
    public partial class EditImage : UserControl
    {
        #region Variables

        /// <summary>
        /// The base colour the duotone swatches are previewed on; it is only used for painting and
        /// never written into the fill.
        /// </summary>
        private Color placeholderColor;
        /// <summary>
        /// The modifications for the first duotone colour; GetImageFill applies them to a phClr
        /// scheme colour, and the swatch paint handler applies them to placeholderColor.
        /// </summary>
        private ColorMods color1Mods;
        private ColorMods color2Mods;

        #endregion

        #region Constructors

        /// <summary>
        /// The group boxes start disabled in the designer, so the duotone and tile settings stay
        /// inactive until their checkboxes are ticked.
        /// </summary>
        public EditImage()
        {
            InitializeComponent();
            // Fuchsia is only the preview colour until a caller sets PlaceholderColor.
            placeholderColor = Color.Fuchsia;
            color1Mods = new ColorMods();
            color2Mods = new ColorMods();

            // Both combos are drop-down lists, so selecting index 0 here means their Text always
            // matches one of the cases in GetImageFill's switches.
            comboBoxAlignment.SelectedIndex = 0;
            comboBoxFlip.SelectedIndex = 0;
        }

        #endregion

        #region Methods

        #region Public methods

        /// <summary>
        /// Write-only: it stores the colour and repaints both swatches so the previews follow the
        /// new base colour.
        /// </summary>
        public Color PlaceholderColor
        {
            set
            {
                placeholderColor = value;
                UpdateColors();
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Builds a new fill from the current control state each time it is called. Rotation and
        /// the image path are always set. Duotone and tile are added only when their checkboxes are
        /// ticked, and an untiled fill gets an empty stretch element instead.
        /// </summary>
        private OfficeOpenXMLInterop.CT_BlipFillProperties GetImageFill()
        {
            OfficeOpenXMLInterop.CT_BlipFillProperties imageFill = new OfficeOpenXMLInterop.CT_BlipFillProperties();
            imageFill.rotWithShape = checkBoxRotateWithShape.Checked;

            // put the picture into a blip
            imageFill.blip = new OfficeOpenXMLInterop.CT_Blip();

            // The embed field receives the file path chosen in panelImage_Click or restored by
            // SetImageFill, not the image data.
            imageFill.blip.embed = pictureBoxImage.ImageLocation;

            // add duotone properties to the blip if it is necessary
            if (checkBoxDuotone.Checked == true)
            {
                OfficeOpenXMLInterop.CT_DuotoneEffect duotone = new OfficeOpenXMLInterop.CT_DuotoneEffect();
                OfficeOpenXMLInterop.CT_SchemeColor color1 = new OfficeOpenXMLInterop.CT_SchemeColor();
                OfficeOpenXMLInterop.CT_SchemeColor color2 = new OfficeOpenXMLInterop.CT_SchemeColor();

                // Both duotone colours are built on phClr and differ only by their modifications,
                // which is also what the swatches preview on top of placeholderColor.
                color1.val = OfficeOpenXMLInterop.ST_SchemeColorVal.phClr;
                Converters.ParseModifications(ref color1, color1Mods);
                color2.val = OfficeOpenXMLInterop.ST_SchemeColorVal.phClr;
                Converters.ParseModifications(ref color2, color2Mods);

                // The order matters: SetImageFill reads Items[0] back into color1Mods and Items[1]
                // into color2Mods.
                duotone.Items = new object[2] { color1, color2 };

                // The duotone effect becomes the blip's only item, replacing anything that was
                // there before.
                imageFill.blip.Items = new object[1] { duotone };
            }

            // add tile info if it is necessary
            if (checkBoxTile.Checked == true)
            {
                imageFill.tile = new OfficeOpenXMLInterop.CT_TileInfoProperties();
                // Each Specified flag is set next to its value, so the alignment, flip, scale and
                // offset are all written out for a tiled fill.
                imageFill.tile.algnSpecified = true;
                // The case strings must match the combo items exactly; the alignment is chosen by
                // display text, not by index.
                switch (comboBoxAlignment.Text)
                {
                    case ("Top Left"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.tl;
                        break;

                    case ("Top"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.t;
                        break;

                    case ("Top Right"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.tr;
                        break;

                    case ("Left"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.l;
                        break;

                    case ("Center"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.ctr;
                        break;

                    case ("Right"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.r;
                        break;

                    case ("Bottom Left"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.bl;
                        break;

                    case ("Bottom"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.b;
                        break;

                    case ("Bottom Right"):
                        imageFill.tile.algn = OfficeOpenXMLInterop.ST_RectAlignment.br;
                        break;
                }
                imageFill.tile.flipSpecified = true;
                switch (comboBoxFlip.Text)
                {
                    case ("None"):
                        imageFill.tile.flip = OfficeOpenXMLInterop.ST_TileFlipMode.none;
                        break;

                    case ("X"):
                        imageFill.tile.flip = OfficeOpenXMLInterop.ST_TileFlipMode.x;
                        break;

                    case ("Y"):
                        imageFill.tile.flip = OfficeOpenXMLInterop.ST_TileFlipMode.y;
                        break;

                    case ("XY"):
                        imageFill.tile.flip = OfficeOpenXMLInterop.ST_TileFlipMode.xy;
                        break;
                }
                // The text boxes hold percentages and the fill stores thousandths, so "100"
                // becomes 100000. Their validation puts back a default for empty or non-numeric
                // text.
                imageFill.tile.sx = Converters.ToTheme(double.Parse(textBoxScaleX.Text));
                // Worked example: a Scale X text box holding "50" becomes sx 50000, which
                // SetImageFill later divides by 1000 to show "50" again.
                imageFill.tile.sxSpecified = true;
                imageFill.tile.sy = Converters.ToTheme(double.Parse(textBoxScaleY.Text));
                imageFill.tile.sySpecified = true;
                imageFill.tile.tx = Converters.ToTheme(double.Parse(textBoxOffsetX.Text));
                imageFill.tile.txSpecified = true;
                imageFill.tile.ty = Converters.ToTheme(double.Parse(textBoxOffsetY.Text));
                imageFill.tile.tySpecified = true;
            }
            else
            {
                // add stretch properties to the fill
                imageFill.stretch = new OfficeOpenXMLInterop.CT_StretchInfoProperties();
            }


            return imageFill;
        }

        /// <summary>
        /// Copies a fill into the controls and is the reverse of GetImageFill. A null argument
        /// changes nothing. Each part is applied only when it is present or its Specified flag is
        /// set, so the other controls keep their current values.
        /// </summary>
        private void SetImageFill(OfficeOpenXMLInterop.CT_BlipFillProperties imageFill)
        {
            // check the arguments
            if (imageFill == null)
                return;


            // set whether the image rotates with the shape
            checkBoxRotateWithShape.Checked = imageFill.rotWithShape;

            // check if there is tile info to set
            if (imageFill.tile != null)
            {
                // Ticking the box fires checkBoxTile_CheckedChanged, which enables the tile group
                // box.
                checkBoxTile.Checked = true;
                // Dividing by 1000 turns the stored thousandths back into the percentages the text
                // boxes show, for example 100000 becomes "100".
                if (imageFill.tile.txSpecified != false)
                    textBoxOffsetX.Text = (imageFill.tile.tx / 1000).ToString();
                if (imageFill.tile.tySpecified != false)
                    textBoxOffsetY.Text = (imageFill.tile.ty / 1000).ToString();
                if (imageFill.tile.sxSpecified != false)
                    textBoxScaleX.Text = (imageFill.tile.sx / 1000).ToString();
                if (imageFill.tile.sySpecified != false)
                    textBoxScaleY.Text = (imageFill.tile.sy / 1000).ToString();
                // Setting Text on a drop-down-list combo selects the item with the same string, so
                // these strings must stay identical to the designer items.
                if (imageFill.tile.algnSpecified != false)
                    switch (imageFill.tile.algn)
                    {
                        case OfficeOpenXMLInterop.ST_RectAlignment.b:
                            comboBoxAlignment.Text = "Bottom";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.bl:
                            comboBoxAlignment.Text = "Bottom Left";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.br:
                            comboBoxAlignment.Text = "Bottom Right";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.ctr:
                            comboBoxAlignment.Text = "Center";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.l:
                            comboBoxAlignment.Text = "Left";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.r:
                            comboBoxAlignment.Text = "Right";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.t:
                            comboBoxAlignment.Text = "Top";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.tl:
                            comboBoxAlignment.Text = "Top Left";
                            break;

                        case OfficeOpenXMLInterop.ST_RectAlignment.tr:
                            comboBoxAlignment.Text = "Top Right";
                            break;
                    }
                if (imageFill.tile.flipSpecified != false)
                    switch (imageFill.tile.flip)
                    {
                        case OfficeOpenXMLInterop.ST_TileFlipMode.none:
                            comboBoxFlip.Text = "None";
                            break;

                        case OfficeOpenXMLInterop.ST_TileFlipMode.x:
                            comboBoxFlip.Text = "X";
                            break;

                        case OfficeOpenXMLInterop.ST_TileFlipMode.xy:
                            comboBoxFlip.Text = "XY";
                            break;

                        case OfficeOpenXMLInterop.ST_TileFlipMode.y:
                            comboBoxFlip.Text = "Y";
                            break;
                    }
            }


            // set the picture from the file specified in the fill info
            Image img = null;
            if (imageFill.blip != null)
            {
                if (imageFill.blip.embed != null)
                    try
                    {
                        // The file is loaded first, and the path is stored only if that succeeds.
                        // If the load throws, the empty catch leaves both the picture and
                        // ImageLocation as they were.
                        img = Image.FromFile(imageFill.blip.embed);
                        pictureBoxImage.ImageLocation = imageFill.blip.embed;
                        if (img != null)
                            SetImageToPictureBox(img);
                    }
                    catch (Exception) {}


                // check if there is duotone information available
                if (imageFill.blip.Items != null)
                    foreach (object item in imageFill.blip.Items)
                        if (item.GetType() == typeof(OfficeOpenXMLInterop.CT_DuotoneEffect))
                        {
                            // The effect is matched by exact type, so only a CT_DuotoneEffect item
                            // restores the duotone state.
                            OfficeOpenXMLInterop.CT_DuotoneEffect duotone = (OfficeOpenXMLInterop.CT_DuotoneEffect)item;
                            checkBoxDuotone.Checked = true;
                            // With fewer than two colours the checkbox is still ticked, but both
                            // colour mods keep their previous values.
                            if (duotone.Items.Length >= 2)
                            {
                                if (duotone.Items[0].GetType() == typeof(OfficeOpenXMLInterop.CT_SchemeColor))
                                {
                                    OfficeOpenXMLInterop.CT_SchemeColor colorSetting = (OfficeOpenXMLInterop.CT_SchemeColor)duotone.Items[0];
                                    // Only a CT_SchemeColor is read; any other colour type at this
                                    // position leaves color1Mods unchanged.
                                    color1Mods = Converters.GetColorModifications(colorSetting);
                                }
                                if (duotone.Items[1].GetType() == typeof(OfficeOpenXMLInterop.CT_SchemeColor))
                                {
                                    OfficeOpenXMLInterop.CT_SchemeColor colorSetting = (OfficeOpenXMLInterop.CT_SchemeColor)duotone.Items[1];
                                    color2Mods = Converters.GetColorModifications(colorSetting);
                                }
                                // This repaint is needed because the mods changed without going
                                // through a colour picker.
                                UpdateColors();
                            }
                        }
            }
        }

        /// <summary>
        /// Invalidate queues a Paint event, so the swatches are redrawn later by panelColor1_Paint
        /// and panelColor2_Paint rather than inside this call.
        /// </summary>
        private void UpdateColors()
        {
            panelColor1.Invalidate();
            panelColor2.Invalidate();
        }

        /// <summary>
        /// Reading this property builds a new fill each time, so changes to a returned object do
        /// not reach the controls until it is assigned back.
        /// </summary>
        public OfficeOpenXMLInterop.CT_BlipFillProperties ImageFill
        {
            set { SetImageFill(value); }
            get { return GetImageFill(); }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Wired to both the panel and the picture box inside it, so a click anywhere on the image
        /// area opens the file dialog.
        /// </summary>
        private void panelImage_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Image img = null;
                try
                {
                    // The path is stored only after Image.FromFile succeeds; a file that fails to
                    // load shows a message and leaves the previous image in place.
                    string filename = openFileDialog1.FileName;
                    img = Image.FromFile(filename);
                    pictureBoxImage.ImageLocation = filename;
                }
                catch (Exception)
                {
                    MessageBox.Show("Unable to open the specified Image, please try again.");
                    return;
                }

                SetImageToPictureBox(img);
            }
        }

        /// <summary>
        /// Sizes the picture box to fit inside the panel with 10 pixels of slack while keeping the
        /// image's aspect ratio. It never enlarges an image beyond its own pixel size, and it
        /// centres the box in the panel. A null image changes nothing.
        /// </summary>
        private void SetImageToPictureBox(Image img)
        {
            if (img == null)
                return;

            // Worked example with the 234 by 164 panel: the limits are 224 by 154. An 800 by 400
            // image keeps those limits, because both of its sides are larger.
            int maxHeigth = panelImage.Height - 10;
            int maxWidth = panelImage.Width - 10;
            if (img.Height < maxHeigth)
                maxHeigth = img.Height;
            if (img.Width < maxWidth)
                maxWidth = img.Width;

            if (img.Width > img.Height)
            {
                // image is wider - fit to width
                float aspectRatio = (float)img.Height / img.Width;

                // Continuing the example, the aspect ratio is 0.5, so the box becomes 224 by 112.
                // That is within 154, so the too-tall branch is skipped.
                pictureBoxImage.Width = maxWidth;
                pictureBoxImage.Height = (int)(maxWidth * aspectRatio);
                if (pictureBoxImage.Height > maxHeigth)
                {
                    // too tall
                    pictureBoxImage.Height = maxHeigth;
                    pictureBoxImage.Width = (int)(maxHeigth / aspectRatio);
                }
            }
            else if (img.Width < img.Height)
            {
                // image is taller - fit to height
                float aspectRatio = (float)img.Width / img.Height;
                // For a 300 by 600 image the box becomes 154 high and 77 wide. It is then placed
                // at left 117 - 38 = 79 and top 82 - 77 = 5.
                pictureBoxImage.Height = maxHeigth;
                pictureBoxImage.Width = (int)(maxHeigth * aspectRatio);
                if (pictureBoxImage.Width > maxWidth)
                {
                    // too wide
                    pictureBoxImage.Width = maxWidth;
                    pictureBoxImage.Height = (int)(maxWidth / aspectRatio);
                }
            }
            else
            {
                // square - force to minimum
                pictureBoxImage.Height = maxHeigth;
                pictureBoxImage.Width = maxHeigth;
            }

            int viewportWidth = pictureBoxImage.Width;
            int viewportHeight = pictureBoxImage.Height;

            int backdropWidth = panelImage.Width;
            int backdropHeight = panelImage.Height;

            // Centres the box using integer halves. For the 224 by 112 case this gives left 117 -
            // 112 = 5 and top 82 - 56 = 26.
            int viewportLeft = (backdropWidth / 2) - (viewportWidth / 2);
            int viewportTop = (backdropHeight / 2) - (viewportHeight / 2);

            pictureBoxImage.Left = viewportLeft;
            pictureBoxImage.Top = viewportTop;
            // The picture box uses StretchImage, so the image is scaled to the size computed
            // above.
            pictureBoxImage.Image = img;
        }

        /// <summary>
        /// Only enables or disables the colour swatches. Whether duotone is written out is decided
        /// by the checkbox itself in GetImageFill.
        /// </summary>
        private void checkBoxDuotone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDuotone.Checked == true)
            {
                groupBoxDuotone.Enabled = true;
            }
            else
            {
                groupBoxDuotone.Enabled = false;
            }
        }

        /// <summary>
        /// Only enables or disables the tile settings. GetImageFill reads the checkbox, not the
        /// group box, to choose between tile and stretch.
        /// </summary>
        private void checkBoxTile_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTile.Checked == true)
            {
                groupBoxTile.Enabled = true;
            }
            else
            {
                groupBoxTile.Enabled = false;
            }
        }

        private void panelColor1_Click(object sender, EventArgs e)
        {
            // The picker starts from the current mods. They are replaced only when the dialog
            // returns OK, and the picker is disposed either way.
            ColorPickerExpanded colorPicker = new ColorPickerExpanded();
            colorPicker.ColorModifications = color1Mods;
            if (colorPicker.ShowDialog(this) == DialogResult.OK)
            {
                color1Mods = colorPicker.ColorModifications;
                UpdateColors();
            }
            colorPicker.Dispose();
        }

        /// <summary>
        /// When duotone is off nothing is painted over the panel, so its checker background image
        /// shows instead of a colour.
        /// </summary>
        private void panelColor1_Paint(object sender, PaintEventArgs e)
        {
            if (checkBoxDuotone.Checked != true)
                return;

            // The handler draws through a Graphics created from the panel's window handle, not
            // through e.Graphics, and fills the whole visible area of the panel.
            Graphics g = Graphics.FromHwnd(panelColor1.Handle);
            RectangleF clipRect = g.VisibleClipBounds;

            // The preview is the placeholder colour with color1Mods applied, matching how the
            // phClr-based colour is built in GetImageFill.
            Color finalColor = Converters.ModifyColor(placeholderColor, color1Mods);

            SolidBrush brush = new SolidBrush(finalColor);
            g.FillRectangle(brush, clipRect);
            brush.Dispose();
            g.Dispose();
        }

        private void panelColor2_Click(object sender, EventArgs e)
        {
            // This mirrors panelColor1_Click but reads and writes color2Mods.
            ColorPickerExpanded colorPicker = new ColorPickerExpanded();
            colorPicker.ColorModifications = color2Mods;
            if (colorPicker.ShowDialog(this) == DialogResult.OK)
            {
                color2Mods = colorPicker.ColorModifications;
                UpdateColors();
            }
            colorPicker.Dispose();
        }

        /// <summary>
        /// This mirrors panelColor1_Paint for the second swatch, using color2Mods.
        /// </summary>
        private void panelColor2_Paint(object sender, PaintEventArgs e)
        {
            if (checkBoxDuotone.Checked != true)
                return;

            Graphics g = Graphics.FromHwnd(panelColor2.Handle);
            RectangleF clipRect = g.VisibleClipBounds;

            Color finalColor = Converters.ModifyColor(placeholderColor, color2Mods);

            SolidBrush brush = new SolidBrush(finalColor);
            g.FillRectangle(brush, clipRect);
            brush.Dispose();
            g.Dispose();
        }
        #endregion
        #endregion
    }
}
