/*
 * xUnit tests for the theme editor controls. Each test builds a control, assigns a DrawingML
 * object to its property and reads the property back to see which parts are kept, dropped or
 * filled with defaults. Some tests drive private handlers and named child controls through the Ui
 * helpers. A modal window raised during a step is passed to a callback given to Ui.WhenModal,
 * which closes or confirms it. Percent values are in thousandths (50000 is 50%), lengths in EMUs
 * at 12700 per point, and angles in 60000ths of a degree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXMLInterop;
using Theme_Builder;
using Theme_Builder.Utility;
using Xunit;

namespace ThemeBuilder.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Builds a scheme colour and lets the caller attach modifications such as tint or shade in
        /// a lambda, so each test can state a colour and its modifications in one expression.
        /// </summary>
        static CT_SchemeColor Scheme(ST_SchemeColorVal val, Action<CT_SchemeColor> transforms)
        {
            CT_SchemeColor color = new CT_SchemeColor { val = val };
            transforms(color);
            return color;
        }

        /// <summary>
        /// Sets the text and then raises the box's Validating handler by name, as leaving the box
        /// would. The effects test compares WhenModal's result with dialog types, so the non-null
        /// result here means a message window appeared and was closed.
        /// </summary>
        static void TypeAndLeave(TextBox box, string text)
        {
            box.Text = text;
            Assert.NotNull(Ui.WhenModal(() => Ui.Call(box, "OnValidating", new CancelEventArgs()), message => message.Close()));
        }

        /// <summary>
        /// Round-trips all three solid fill kinds through EditColor. A scheme colour keeps only the
        /// modifications it was given: tint and lumMod come back, shade stays null.
        /// </summary>
        [Fact]
        public void SolidFillKeepsSchemeColourModificationsAndCustomAndSystemColours()
        {
            EditColor editColor = new EditColor();

            editColor.SolidFill = new CT_SolidColorFillProperties { schemeClr = Scheme(ST_SchemeColorVal.accent2, c => { c.tint = new CT_PositiveFixedPercentage { val = 50000 }; c.lumMod = new CT_Percentage { val = 75000 }; }) };
            CT_SolidColorFillProperties fill = editColor.SolidFill;
            Assert.Equal(ST_SchemeColorVal.accent2, fill.schemeClr.val);
            Assert.Equal(50000, fill.schemeClr.tint.val);
            Assert.Equal(75000, fill.schemeClr.lumMod.val);
            Assert.Null(fill.schemeClr.shade);

            // A null result from WhenModal means setting an sRGB fill raised no dialog. Reading it
            // back must drop the earlier scheme colour and keep the exact bytes.
            Assert.Null(Ui.WhenModal(() => editColor.SolidFill = new CT_SolidColorFillProperties { srgbClr = new CT_SRgbColor { val = new byte[] { 0xFF, 0x80, 0x00 } } }, dialog => dialog.Close()));
            fill = editColor.SolidFill;
            Assert.Null(fill.schemeClr);
            Assert.Equal(new byte[] { 0xFF, 0x80, 0x00 }, fill.srgbClr.val);

            // A system colour comes back with its alpha, so modifications are kept on sysClr as
            // well as on schemeClr.
            editColor.SolidFill = new CT_SolidColorFillProperties { sysClr = new CT_SystemColor { val = ST_SystemColorVal.btnFace, alpha = new CT_PositiveFixedPercentage { val = 50000 } } };
            fill = editColor.SolidFill;
            Assert.Equal(ST_SystemColorVal.btnFace, fill.sysClr.val);
            Assert.Equal(50000, fill.sysClr.alpha.val);
        }

        [Fact]
        public void GradientAddsRemovesAndMovesStopsAndTurnsRadial()
        {
            GradientEditor editor = new GradientEditor();
            // Copy deep-copies through XML. VerifyComplete(null) returns the shared base
            // stylesheet itself, so editing its gradient directly would change the base theme for
            // later tests. Item 1 of the base fill list is a three-stop linear gradient.
            editor.GradientFill = (CT_GradientFillProperties)ThemeFileTests.Copy(MinOssUtil.VerifyComplete(null)).themeElements.fmtScheme.fillStyleLst.Items[1];
            ComboBox stops = Ui.Get<ComboBox>(editor, "comboBoxGradStops");

            // Adding a stop to the three base stops gives four. The new last stop sits at 100000
            // with a 90000 shade, and the linear angle of 5400000 (90 degrees) is untouched.
            Ui.Call(editor, "buttonAddStop_Click", null, EventArgs.Empty);
            CT_GradientFillProperties fill = editor.GradientFill;
            Assert.Equal(4, fill.gsLst.Length);
            Assert.Equal(100000, fill.gsLst[3].pos);
            Assert.Equal(90000, fill.gsLst[3].schemeClr.shade.val);
            Assert.Equal(5400000, fill.lin.ang);

            // Stop 1 is moved to 25 and then removed. The remaining positions 0, 100000 and 100000
            // show that only the selected stop went and the rest kept their places.
            stops.SelectedIndex = 1;
            Ui.Get<NumericUpDown>(editor, "numericUpDownStopPos").Value = 25;
            Ui.Call(editor, "buttonRemoveStop_Click", null, EventArgs.Empty);
            fill = editor.GradientFill;
            Assert.Equal(new[] { 0, 100000, 100000 }, fill.gsLst.Select(stop => stop.pos));
            // The position box works in percent: 25 for stop 0 is stored as 25 * 1000 = 25000.
            stops.SelectedIndex = 0;
            Ui.Get<NumericUpDown>(editor, "numericUpDownStopPos").Value = 25;
            Assert.Equal(25000, editor.GradientFill.gsLst[0].pos);

            // Gradient type index 1 switches to a circle path, which clears lin. The top-rect box
            // sets only t (50 becomes 50000), while l reads back as 100000.
            Ui.Get<ComboBox>(editor, "comboBoxGradType").SelectedIndex = 1;
            Ui.Get<TextBox>(editor, "textBoxTopRect").Text = "50";
            fill = editor.GradientFill;
            Assert.Null(fill.lin);
            Assert.Equal(ST_PathShadeType.circle, fill.path.path);
            Assert.Equal(50000, fill.path.fillToRect.t);
            Assert.Equal(100000, fill.path.fillToRect.l);
        }

        [Fact]
        public void GradientStopsOnThePlaceholderColourPreviewItAndCarryTheirModifications()
        {
            GradientEditor editor = new GradientEditor();
            // The placeholder colour stands in for phClr when stops are previewed.
            editor.PlaceholderColor = Color.FromArgb(200, 40, 40);
            GradientStop stop = new GradientStop { Stop = new CT_GradientStop { schemeClr = Scheme(ST_SchemeColorVal.phClr, c => c.shade = new CT_PositiveFixedPercentage { val = 50000 }) } };

            // GetColorModifications reports shade in percent, so the stored 50000 reads as 50.
            Assert.Equal(50, ((ColorMods)Ui.Call(editor, "GetColorModifications", stop)).shade);
            // A 50% shade halves each channel of the placeholder: (200, 40, 40) becomes (100, 20,
            // 20).
            Assert.Equal(Color.FromArgb(100, 20, 20).ToArgb(), ((Color)Ui.Call(editor, "GetColorFromStop", stop)).ToArgb());
        }

        [Fact]
        public void GradientGivenFewerThanTwoStopsIsIgnored()
        {
            GradientEditor editor = new GradientEditor();
            // A gradient needs at least two stops. This one-stop fill must be rejected in full, so
            // its direct black colour and its 30000 position never appear.
            CT_GradientFillProperties single = new CT_GradientFillProperties { gsLst = new[] { new CT_GradientStop { pos = 30000, srgbClr = new CT_SRgbColor { val = new byte[3] } } } };

            editor.GradientFill = single;

            CT_GradientFillProperties fill = editor.GradientFill;
            // What comes back is the editor's default: two phClr stops at the two ends.
            Assert.Equal(new[] { 0, 100000 }, fill.gsLst.Select(stop => stop.pos));
            Assert.All(fill.gsLst, stop => Assert.Equal(ST_SchemeColorVal.phClr, stop.schemeClr.val));
        }

        [Fact]
        public void GradientTakesDirectColourStopsAPathWithoutRectangleAndFractionalModifications()
        {
            GradientEditor editor = new GradientEditor();
            CT_SRgbColor orange = new CT_SRgbColor { val = new byte[] { 0xFF, 0x80, 0x00 } };
            // A path gradient given without fillToRect, with one stop on the placeholder and one
            // on a direct sRGB colour.
            editor.GradientFill = new CT_GradientFillProperties
            {
                gsLst = new[] { new CT_GradientStop { pos = 0, schemeClr = new CT_SchemeColor { val = ST_SchemeColorVal.phClr } }, new CT_GradientStop { pos = 100000, srgbClr = orange } },
                path = new CT_PathShadeProperties { path = ST_PathShadeType.rect, pathSpecified = true },
            };
            ComboBox stops = Ui.Get<ComboBox>(editor, "comboBoxGradStops");

            // The stop added after the orange end stop becomes index 2 and takes orange as its
            // colour.
            Ui.Call(editor, "buttonAddStop_Click", null, EventArgs.Empty);
            stops.SelectedIndex = 2;
            // Confirming the colour dialog unchanged must keep the sRGB bytes and must not add an
            // alpha element.
            Assert.Null(Ui.WhenModal(() => Ui.Call(editor, "panelColor_Click", null, EventArgs.Empty), dialog => dialog.DialogResult = DialogResult.OK));
            CT_GradientFillProperties fill = editor.GradientFill;
            Assert.Equal(orange.val, fill.gsLst[2].srgbClr.val);
            Assert.Null(fill.gsLst[2].srgbClr.alpha);
            Assert.Equal(ST_PathShadeType.rect, fill.path.path);
            // With no rectangle supplied, the rect path reads back with a fill rectangle whose
            // left edge is 0.
            Assert.Equal(0, fill.path.fillToRect.l);

            stops.SelectedIndex = 0;
            Ui.WhenModal(() => Ui.Call(editor, "panelColor_Click", null, EventArgs.Empty), dialog =>
            {
                // Input 1 of the colour modification dialog is tint. Fractional percent is kept:
                // 37.5 is stored as 37500.
                Ui.Get<NumericUpDown[]>(Ui.Get<EditColorMods>(dialog, "editColorMods"), "inputs")[1].Value = 37.5m;
                dialog.DialogResult = DialogResult.OK;
            });
            Assert.Equal(37500, editor.GradientFill.gsLst[0].schemeClr.tint.val);
        }

        /// <summary>
        /// Each editor puts back its own default when validation rejects the text. The default
        /// differs by field: 100000 for a reflection's vertical scale, 0 for a rectangle edge or a
        /// tile offset.
        /// </summary>
        [Fact]
        public void BoxesPutBackADefaultForTextThatIsNotANumber()
        {
            EditReflection reflection = new EditReflection();
            reflection.Reflection = new CT_ReflectionEffect();
            TypeAndLeave(Ui.Get<TextBox>(reflection, "textBoxScaleY"), "abc");
            Assert.Equal(100000, reflection.Reflection.sy);

            GradientEditor gradient = new GradientEditor();
            // Gradient type index 2 is chosen so that fillToRect exists to be read back.
            Ui.Get<ComboBox>(gradient, "comboBoxGradType").SelectedIndex = 2;
            TypeAndLeave(Ui.Get<TextBox>(gradient, "textBoxTopRect"), "");
            Assert.Equal(0, gradient.GradientFill.path.fillToRect.t);

            EditImage image = new EditImage();
            // Tiling must be on, otherwise ImageFill would have no tile and the offset box would
            // have nothing to feed.
            Ui.Get<CheckBox>(image, "checkBoxTile").Checked = true;
            TypeAndLeave(Ui.Get<TextBox>(image, "textBoxOffsetX"), "x");
            Assert.Equal(0, image.ImageFill.tile.tx);
        }

        [Fact]
        public void ImageFillKeepsItsPictureTileAndDuotone()
        {
            // A real 4x2 PNG is written to a unique temp file so the editor has an existing
            // picture to point at.
            string picture = ThemeFileTests.TempFile(".png");
            using (Bitmap bitmap = new Bitmap(4, 2))
                bitmap.Save(picture, ImageFormat.Png);
            CT_DuotoneEffect duotone = new CT_DuotoneEffect { Items = new object[] {
                Scheme(ST_SchemeColorVal.phClr, c => c.shade = new CT_PositiveFixedPercentage { val = 40000 }),
                Scheme(ST_SchemeColorVal.phClr, c => c.tint = new CT_PositiveFixedPercentage { val = 60000 }) } };
            EditImage editImage = new EditImage();

            // The tile leaves sy unset on purpose. Reading it back shows the default of 100000
            // being filled in.
            editImage.ImageFill = new CT_BlipFillProperties
            {
                rotWithShape = true,
                blip = new CT_Blip { embed = picture, Items = new object[] { duotone } },
                tile = new CT_TileInfoProperties { tx = 12000, txSpecified = true, sx = 50000, sxSpecified = true, flip = ST_TileFlipMode.xy, flipSpecified = true, algn = ST_RectAlignment.ctr, algnSpecified = true },
            };

            CT_BlipFillProperties fill = editImage.ImageFill;
            Assert.Equal(picture, fill.blip.embed);
            Assert.True(fill.rotWithShape);
            Assert.Equal(12000, fill.tile.tx);
            Assert.Equal(50000, fill.tile.sx);
            Assert.Equal(100000, fill.tile.sy);
            Assert.Equal(ST_TileFlipMode.xy, fill.tile.flip);
            Assert.Equal(ST_RectAlignment.ctr, fill.tile.algn);
            // Tile and stretch exclude each other: while tiling is on, stretch is null.
            Assert.Null(fill.stretch);
            // Both duotone colours must stay on phClr with their own modifications, in order:
            // shade on the first, tint on the second.
            CT_SchemeColor[] colors = ((CT_DuotoneEffect)fill.blip.Items.Single()).Items.Cast<CT_SchemeColor>().ToArray();
            Assert.All(colors, color => Assert.Equal(ST_SchemeColorVal.phClr, color.val));
            Assert.Equal(40000, colors[0].shade.val);
            Assert.Equal(60000, colors[1].tint.val);

            // Unticking tile swaps the tile settings for a stretch element.
            Ui.Get<CheckBox>(editImage, "checkBoxTile").Checked = false;
            Assert.Null(editImage.ImageFill.tile);
            Assert.NotNull(editImage.ImageFill.stretch);
        }

        [Fact]
        public void LineStyleKeepsWeightDashCompoundCapAlignmentAndColour()
        {
            EditLineStyle editLineStyle = new EditLineStyle();
            editLineStyle.LineStyle = new CT_LineProperties
            {
                w = 19050, wSpecified = true,
                solidFill = new CT_SolidColorFillProperties { schemeClr = Scheme(ST_SchemeColorVal.phClr, c => c.shade = new CT_PositiveFixedPercentage { val = 80000 }) },
                prstDash = new CT_PresetLineDashProperties { val = ST_PresetLineDashVal.sysDash, valSpecified = true },
                cap = ST_LineCap.rnd, capSpecified = true, cmpd = ST_CompoundLine.thickThin, cmpdSpecified = true, algn = ST_PenAlignment.@in, algnSpecified = true,
            };

            CT_LineProperties line = editLineStyle.LineStyle;
            Assert.Equal(19050, line.w);
            Assert.Equal(ST_PresetLineDashVal.sysDash, line.prstDash.val);
            Assert.Equal(ST_LineCap.rnd, line.cap);
            Assert.Equal(ST_CompoundLine.thickThin, line.cmpd);
            Assert.Equal(ST_PenAlignment.@in, line.algn);
            Assert.Equal(ST_SchemeColorVal.phClr, line.solidFill.schemeClr.val);
            Assert.Equal(80000, line.solidFill.schemeClr.shade.val);

            // The second line style leaves compound and cap unspecified. Compound then reads back
            // as sng and cap as rnd, and the direct green fill is kept.
            editLineStyle.LineStyle = new CT_LineProperties { w = 12700, solidFill = new CT_SolidColorFillProperties { srgbClr = new CT_SRgbColor { val = new byte[] { 0, 0xFF, 0 } } } };
            line = editLineStyle.LineStyle;
            Assert.Equal(new byte[] { 0, 0xFF, 0 }, line.solidFill.srgbClr.val);
            Assert.Equal(ST_CompoundLine.sng, line.cmpd);
            Assert.Equal(ST_LineCap.rnd, line.cap);
        }

        [Fact]
        public void EachEffectDialogEditsItsEffectInTheList()
        {
            EditEffect editEffect = new EditEffect();
            editEffect.EffectList = new CT_EffectList
            {
                outerShdw = new CT_OuterShadowEffect { srgbClr = new CT_SRgbColor { val = new byte[3], alpha = new CT_PositiveFixedPercentage { val = 40000 } } },
                innerShdw = new CT_InnerShadowEffect { srgbClr = new CT_SRgbColor { val = new byte[3] } },
                glow = new CT_GlowEffect { schemeClr = new CT_SchemeColor { val = ST_SchemeColorVal.accent1 } },
                reflection = new CT_ReflectionEffect(),
                softEdge = new CT_SoftEdgesEffect { rad = 25400 },
            };
            ListBox list = Ui.Get<ListBox>(editEffect, "listBoxEffects");
            // Each row pairs a box name with the text to type, for the effect at the same list
            // index. The rows follow the list order of outer shadow, inner shadow, glow,
            // reflection and soft edges.
            string[][] edits = {
                new[] { "textBoxBlurRad", "5", "textBoxAlpha", "60", "textBoxScaleY", "80" },
                new[] { "textBoxDist", "3" },
                new[] { "textBoxRadius", "8" },
                new[] { "textBoxBlurRad", "2" },
                new[] { "textBoxRadius", "1.5" },
            };
            // For each list entry, the edit button must open exactly this dialog type, which
            // WhenModal returns.
            Type[] dialogs = { typeof(EditOuterShadow), typeof(EditInnerShadow), typeof(EditGlow), typeof(EditReflection), typeof(EditSoftEdge) };

            for (int i = 0; i < edits.Length; i++)
            {
                list.SelectedIndex = i;
                Assert.Equal(dialogs[i], Ui.WhenModal(() => Ui.Call(editEffect, "buttonEditEffect_Click", null, EventArgs.Empty), dialog =>
                {
                    // Pairs are read two at a time, a name and then its value, before the dialog
                    // is confirmed with OK.
                    for (int j = 0; j < edits[i].Length; j += 2)
                        Ui.Get<TextBox>(dialog, edits[i][j]).Text = edits[i][j + 1];
                    dialog.DialogResult = DialogResult.OK;
                }));
            }

            CT_EffectList effects = editEffect.EffectList;
            // Typed point values are stored as EMUs: 5 * 12700 = 63500. In the same way, 3 becomes
            // 38100, 8 becomes 101600, 2 becomes 25400 and 1.5 becomes 19050. Alpha 60 is stored
            // as 60000.
            Assert.Equal(63500, effects.outerShdw.blurRad);
            Assert.Equal(60000, effects.outerShdw.srgbClr.alpha.val);
            Assert.Equal(80000, effects.outerShdw.sy);
            // dir, algn and the inner shadow's blurRad were never typed or supplied. They read
            // back as 5400000, b and 50800, values the editors supply themselves.
            Assert.Equal(5400000, effects.outerShdw.dir);
            Assert.Equal(ST_RectAlignment.b, effects.outerShdw.algn);
            Assert.Equal(38100, effects.innerShdw.dist);
            Assert.Equal(50800, effects.innerShdw.blurRad);
            Assert.Equal(101600, effects.glow.rad);
            // The glow keeps its scheme colour and gains no sRGB colour, so saving the dialog must
            // not turn a scheme colour into a direct one.
            Assert.Equal(ST_SchemeColorVal.accent1, effects.glow.schemeClr.val);
            Assert.Null(effects.glow.srgbClr);
            Assert.Equal(25400, effects.reflection.blurRad);
            Assert.Equal(19050, effects.softEdge.rad);
            // The list shows one readable name per effect, in the same order as the dialogs.
            Assert.Equal(new[] { "Outer Shadow", "Inner Shadow", "Glow", "Reflection", "Soft Edges" }, list.Items.Cast<object>().Select(item => item.ToString()));
        }

        [Fact]
        public void SceneKeepsCameraAndLightRig()
        {
            EditScene editScene = new EditScene();
            editScene.Scene3D = new CT_Scene3D
            {
                camera = new CT_Camera { prst = ST_PresetCameraType.orthographicFront, rot = new CT_SphereCoords { lat = 600000, lon = 1200000 }, fov = 2700000, fovSpecified = true },
                lightRig = new CT_LightRig { rig = ST_LightRigType.sunrise, dir = ST_LightRigDirection.bl, rot = new CT_SphereCoords { rev = 3600000 } },
            };

            CT_Scene3D scene = editScene.Scene3D;
            Assert.Equal(ST_PresetCameraType.orthographicFront, scene.camera.prst);
            Assert.Equal(600000, scene.camera.rot.lat);
            Assert.Equal(1200000, scene.camera.rot.lon);
            Assert.Equal(2700000, scene.camera.fov);
            Assert.Equal(ST_LightRigType.sunrise, scene.lightRig.rig);
            Assert.Equal(ST_LightRigDirection.bl, scene.lightRig.dir);
            Assert.Equal(3600000, scene.lightRig.rot.rev);

            // A perspective camera given without a rotation reads back with rot still null.
            editScene.Scene3D = new CT_Scene3D { camera = new CT_Camera { prst = ST_PresetCameraType.perspectiveHeroicLeftFacing } };
            Assert.Equal(ST_PresetCameraType.perspectiveHeroicLeftFacing, editScene.Scene3D.camera.prst);
            Assert.Null(editScene.Scene3D.camera.rot);

            // An orthographic-front camera without a rotation gets a zero rotation and no field of
            // view. A light rig without a rotation keeps rot null.
            editScene.Scene3D = new CT_Scene3D { camera = new CT_Camera { prst = ST_PresetCameraType.orthographicFront }, lightRig = new CT_LightRig() };
            scene = editScene.Scene3D;
            Assert.Equal(0, scene.camera.rot.lat);
            Assert.Equal(0, scene.camera.rot.lon);
            Assert.False(scene.camera.fovSpecified);
            Assert.Null(scene.lightRig.rot);
        }

        [Fact]
        public void ValidationPutsBackTheDefaultAndKeepsFocusOnBadText()
        {
            TextBox box = new TextBox { Text = "" };
            CancelEventArgs e = new CancelEventArgs();

            // Bad text makes each validator show a message, set Cancel so focus stays in the box,
            // and put back its own default. Empty text in the 0–100 box becomes 100.
            Assert.NotNull(Ui.WhenModal(() => Validation.Validate_BetweenZeroAndOneHundred(box, e), message => message.Close()));
            Assert.True(e.Cancel);
            Assert.Equal("100", box.Text);

            // 361 is out of range for the 0–360 box, which puts back 90.
            box.Text = "361";
            e = new CancelEventArgs();
            Assert.NotNull(Ui.WhenModal(() => Validation.Validate_BetweenZeroAnd360(box, e), message => message.Close()));
            Assert.Equal("90", box.Text);

            // A positive decimal passes with no message, no cancel and no change to the text.
            box.Text = "12.5";
            e = new CancelEventArgs();
            Validation.Validate_PositiveNumber(box, e);
            Assert.False(e.Cancel);
            Assert.Equal("12.5", box.Text);
        }

        [Fact]
        public void ModifyColorAppliesTintShadeLuminanceAndAlpha()
        {
            Color color = Color.FromArgb(200, 100, 50);

            // Default ColorMods leave a colour unchanged.
            Assert.Equal(color.ToArgb(), Converters.ModifyColor(color, new ColorMods()).ToArgb());
            // Tint moves a colour toward white and shade toward black: 50% of either on black or
            // white gives 127 on each channel.
            Assert.Equal(Color.FromArgb(127, 127, 127).ToArgb(), Converters.ModifyColor(Color.Black, new ColorMods { tint = 50 }).ToArgb());
            Assert.Equal(Color.FromArgb(127, 127, 127).ToArgb(), Converters.ModifyColor(Color.White, new ColorMods { shade = 50 }).ToArgb());
            // Alpha is a percent of 255: 40% gives 102.
            Assert.Equal(102, Converters.ModifyColor(color, new ColorMods { alpha = 40 }).A);
            // lumMod 50 must at least nearly halve the brightness, to below 0.6 of the original,
            // without changing the hue.
            Color darker = Converters.ModifyColor(color, new ColorMods { lumMod = 50 });
            Assert.True(darker.GetBrightness() < color.GetBrightness() * 0.6);
            Assert.Equal(color.GetHue(), darker.GetHue(), 0);
            // redMod scales only red: 200 * 50% = 100.
            Assert.Equal(100, Converters.ModifyColor(color, new ColorMods { redMod = 50 }).R);
            // hueMod 10 on (255, 128, 128) gives (255, 207, 129), so the hue of a pink is scaled
            // and the colour rebuilt from it.
            Assert.Equal(Color.FromArgb(255, 207, 129).ToArgb(), Converters.ModifyColor(Color.FromArgb(255, 128, 128), new ColorMods { hueMod = 10 }).ToArgb());

            CT_SchemeColor scheme = new CT_SchemeColor();
            // ParseModifications writes percent as thousandths: tint 37.5 becomes 37500. A hueMod
            // of 100, which changes nothing, is not written.
            Converters.ParseModifications(ref scheme, new ColorMods { tint = 37.5, hueMod = 100 });
            Assert.Equal(37500, scheme.tint.val);
            Assert.Null(scheme.hueMod);
            Assert.Equal(37.5, Converters.GetColorModifications(scheme).tint);
            // Reading back with GetColorModifications gives percent again, and an absent shade
            // reads as 100.
            Assert.Equal(100, Converters.GetColorModifications(scheme).shade);
        }
    }
}
