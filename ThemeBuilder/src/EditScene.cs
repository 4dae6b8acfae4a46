/*
 * Binds a DrawingML 3-D scene (camera preset, camera rotation, field of view, light rig type,
 * light direction and light rotation) to the combo boxes and text boxes of a user control. The
 * Scene3D getter builds a fresh CT_Scene3D from the current control state, and the setter pushes
 * an existing scene back into the controls. Paired ParseCamera, ParseLightType and
 * ParseLightDirection overloads translate in both directions: combo item text to enum when
 * reading, and enum to combo index when writing. So the string cases and the index numbers must
 * stay in step with the item lists filled in InitializeComponent. The TextChanged handlers keep
 * every numeric box parsable and inside its range, which lets the getter call float.Parse without
 * its own checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using OfficeOpenXMLInterop;
using System.Xml.Schema;

namespace Theme_Builder
{
    public partial class EditScene : UserControl
    {

        /// <summary>
        /// InitializeComponent fills the combo item lists and wires the handlers that the mapping
        /// methods and the getter rely on, so it must run before Scene3D is read or set.
        /// </summary>
        public EditScene()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Angles pass between the controls and the model by a factor of 60000, because DrawingML
        /// stores angles in sixty-thousandths of a degree; for example, 45 typed in a box becomes
        /// 2700000 and 2700000 shows as 45.
        /// </summary>
        public CT_Scene3D Scene3D
        {
            // Every call returns a new object built only from the control state, so changing the
            // returned scene does not change the controls.
            get
            {
                // The camera and, further down, the light rig are always created, even when no
                // combo item is selected, so callers always get both child objects.
                CT_Scene3D s3d = new CT_Scene3D();
                s3d.camera = new CT_Camera();
                // With no rotation preset selected, prst is left at whatever CT_Camera holds after
                // construction.
                if (comboBoxRotation.SelectedItem != null)
                {
                    s3d.camera.prst = ParseCamera(comboBoxRotation.SelectedItem.ToString());
                    // Only the front orthographic preset gets an explicit rot; for the other
                    // presets the X/Y/Z boxes are disabled and their text is ignored.
                    if (s3d.camera.prst == ST_PresetCameraType.orthographicFront)
                    {
                        s3d.camera.rot = new CT_SphereCoords();
                        // The boxes labelled Y, X and Z feed lat, lon and rev in that order; each
                        // value is rounded to the nearest whole unit, so 12.5 gives 750000.
                        s3d.camera.rot.lat = (int)Math.Round(float.Parse(textBoxLat.Text) * 60000);
                        s3d.camera.rot.lon = (int)Math.Round(float.Parse(textBoxLon.Text) * 60000);
                        s3d.camera.rot.rev = (int)Math.Round(float.Parse(textBoxRev.Text) * 60000);
                    }
                }
                // The text is not checked here; the FoV TextChanged handler has already reset
                // anything unparsable to "0" and clamped the value to 0-120.
                Int32 fov = (int)Math.Round(float.Parse(textBoxFoV.Text) * 60000);
                // A field of view of 0 is treated as no value: fov stays unset and fovSpecified
                // stays false, so nothing is written for it.
                if (fov != 0)
                {
                    s3d.camera.fov = fov;
                    s3d.camera.fovSpecified = true;
                }

                // Light type and direction are each set only when their combo has a selection, so
                // each can be left at its constructed value independently.
                s3d.lightRig = new CT_LightRig();
                if (comboBoxLightRig.SelectedItem != null)
                {
                    s3d.lightRig.rig = ParseLightType(comboBoxLightRig.SelectedItem.ToString());
                }
                if (comboBoxDirection.SelectedItem != null)
                {
                    s3d.lightRig.dir = ParseLightDirection(comboBoxDirection.SelectedItem.ToString());
                }
                // The fov variable is reused here for the light angle; it holds the typed degrees
                // times 60000, not a field of view.
                fov = (int)Math.Round(float.Parse(textBoxAngle.Text) * 60000);
                // An angle of 0 leaves lightRig.rot null, and a nonzero angle creates rot with
                // only rev set, so the lat and lon of the light rotation keep their constructed
                // values.
                if (fov != 0)
                {
                    s3d.lightRig.rot = new CT_SphereCoords();
                    s3d.lightRig.rot.rev = fov;
                }
                return s3d;
            }
            // The value itself must not be null, because its camera and lightRig are read at once.
            // A null camera or light rig leaves the matching controls as they are. Each Text
            // assignment raises that box's TextChanged handler, so an incoming angle above 360, or
            // a field of view above 120, shows in its clamped form.
            set
            {
                if (value.camera != null)
                {
                    // Setting SelectedIndex raises comboBoxRotation_SelectedIndexChanged, which
                    // enables or disables the X/Y/Z boxes to match the incoming preset.
                    comboBoxRotation.SelectedIndex = ParseCamera(value.camera.prst);
                    // For any other preset, or when rot is absent, the X/Y/Z boxes are reset
                    // to 0.
                    if (value.camera.prst == ST_PresetCameraType.orthographicFront && value.camera.rot != null)
                    {
                        textBoxLat.Text = (value.camera.rot.lat / 60000f).ToString();
                        textBoxLon.Text = (value.camera.rot.lon / 60000f).ToString();
                        textBoxRev.Text = (value.camera.rot.rev / 60000f).ToString();
                    }
                    else
                    {
                        textBoxLat.Text = "0";
                        textBoxLon.Text = "0";
                        textBoxRev.Text = "0";
                    }
                    // When fov is not specified, the perspective box is reset to 0, which writes
                    // no fov.
                    if (value.camera.fovSpecified)
                    {
                        // The stored fov is divided back into degrees; for example, 5400000 shows
                        // as 90.
                        textBoxFoV.Text = (value.camera.fov / 60000f).ToString();
                    }
                    else
                    {
                        textBoxFoV.Text = "0";
                    }
                }
                if (value.lightRig != null)
                {
                    // The reverse mappings fall back to index 0 ("Three Point") and index 1
                    // ("Top") for enum values not in their lists.
                    comboBoxLightRig.SelectedIndex = ParseLightType(value.lightRig.rig);
                    comboBoxDirection.SelectedIndex = ParseLightDirection(value.lightRig.dir);
                    // A missing light rotation shows as 0, and the getter turns 0 back into a null
                    // rot, so such a scene keeps its rot null through a set and a get.
                    if (value.lightRig.rot != null)
                    {
                        textBoxAngle.Text = (value.lightRig.rot.rev / 60000f).ToString();
                    }
                    else
                    {
                        textBoxAngle.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// The X/Y/Z boxes start disabled in the designer, and only the front orthographic preset
        /// unlocks them, matching the getter, which writes rot only for that preset.
        /// </summary>
        private void comboBoxRotation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRotation.SelectedItem != null)
            {
                // The comparison is on the visible item text, so renaming this item in the
                // designer list also requires changing this literal and the matching case in
                // ParseCamera.
                if (comboBoxRotation.SelectedItem.ToString() == "Ortho Front (None)")
                {
                    textBoxLat.Enabled = true;
                    textBoxLon.Enabled = true;
                    textBoxRev.Enabled = true;
                }
                else
                {
                    textBoxLat.Enabled = false;
                    textBoxLon.Enabled = false;
                    textBoxRev.Enabled = false;
                }

            }

        }

        /// <summary>
        /// Maps a rotation combo item's text to its preset enum. The switch is case-sensitive, so
        /// each case must match the item text exactly, including "Oblique Bottom left" with its
        /// lowercase l.
        /// </summary>
        private ST_PresetCameraType ParseCamera(String camera)
        {

            switch (camera)
            {
                case "Ortho Front (None)":
                    return ST_PresetCameraType.orthographicFront;
                case "Iso Top Up":
                    return ST_PresetCameraType.isometricTopUp;
                case "Iso Top Down":
                    return ST_PresetCameraType.isometricTopDown;
                case "Iso Bottom Up":
                    return ST_PresetCameraType.isometricBottomUp;
                case "Iso Bottom Down":
                    return ST_PresetCameraType.isometricBottomDown;
                case "Iso Left Up":
                    return ST_PresetCameraType.isometricLeftUp;
                case "Iso Left Down":
                    return ST_PresetCameraType.isometricLeftDown;
                case "Iso Right Up":
                    return ST_PresetCameraType.isometricRightUp;
                case "Iso Right Down":
                    return ST_PresetCameraType.isometricRightDown;
                case "Iso Off Axis 1 Left":
                    return ST_PresetCameraType.isometricOffAxis1Left;
                case "Iso Off Axis 1 Right":
                    return ST_PresetCameraType.isometricOffAxis1Right;
                case "Iso Off Axis 1 Top":
                    return ST_PresetCameraType.isometricOffAxis1Top;
                case "Iso Off Axis 2 Left":
                    return ST_PresetCameraType.isometricOffAxis2Left;
                case "Iso Off Axis 2 Right":
                    return ST_PresetCameraType.isometricOffAxis2Right;
                case "Iso Off Axis 2 Top":
                    return ST_PresetCameraType.isometricOffAxis2Top;
                case "Iso Off Axis 3 Left":
                    return ST_PresetCameraType.isometricOffAxis3Left;
                case "Iso Off Axis 3 Right":
                    return ST_PresetCameraType.isometricOffAxis3Right;
                case "Iso Off Axis 3 Bottom":
                    return ST_PresetCameraType.isometricOffAxis3Bottom;
                case "Iso Off Axis 4 Left":
                    return ST_PresetCameraType.isometricOffAxis4Left;
                case "Iso Off Axis 4 Right":
                    return ST_PresetCameraType.isometricOffAxis4Right;
                case "Iso Off Axis 4 Bottom":
                    return ST_PresetCameraType.isometricOffAxis4Bottom;
                case "Oblique Top Left":
                    return ST_PresetCameraType.obliqueTopLeft;
                case "Oblique Top":
                    return ST_PresetCameraType.obliqueTop;
                case "Oblique Top Right":
                    return ST_PresetCameraType.obliqueTopRight;
                case "Oblique Left":
                    return ST_PresetCameraType.obliqueLeft;
                case "Oblique Right":
                    return ST_PresetCameraType.obliqueRight;
                case "Oblique Bottom left":
                    return ST_PresetCameraType.obliqueBottomLeft;
                case "Oblique Bottom":
                    return ST_PresetCameraType.obliqueBottom;
                case "Oblique Bottom Right":
                    return ST_PresetCameraType.obliqueBottomRight;
                case "Perspective Front":
                    return ST_PresetCameraType.perspectiveFront;
                case "Perspective Left":
                    return ST_PresetCameraType.perspectiveLeft;
                case "Perspective Right":
                    return ST_PresetCameraType.perspectiveRight;
                case "Perspective Above":
                    return ST_PresetCameraType.perspectiveAbove;
                case "Perspective Below":
                    return ST_PresetCameraType.perspectiveBelow;
                case "Above Left":
                    return ST_PresetCameraType.perspectiveAboveLeftFacing;
                case "Above Right":
                    return ST_PresetCameraType.perspectiveAboveRightFacing;
                case "Contrasting Left":
                    return ST_PresetCameraType.perspectiveContrastingLeftFacing;
                case "Contrasting Right":
                    return ST_PresetCameraType.perspectiveContrastingRightFacing;
                case "Heroic Left":
                    return ST_PresetCameraType.perspectiveHeroicLeftFacing;
                case "Heroic Right":
                    return ST_PresetCameraType.perspectiveHeroicRightFacing;
                case "Heroic Extreme Left":
                    return ST_PresetCameraType.perspectiveHeroicExtremeLeftFacing;
                case "Heroic Extreme Right":
                    return ST_PresetCameraType.perspectiveHeroicExtremeRightFacing;
                case "Relaxed":
                    return ST_PresetCameraType.perspectiveRelaxed;
                case "Relaxed Moderately":
                    return ST_PresetCameraType.perspectiveRelaxedModerately;
                // Any text not listed, such as a renamed item, falls back to the front
                // orthographic preset.
                default:
                    return ST_PresetCameraType.orthographicFront;

            }
        }

        /// <summary>
        /// Returns the position of the preset's item in comboBoxRotation's list, so the numbers
        /// here follow the order of the items added in InitializeComponent; for example, obliqueTop
        /// is the 23rd item and gives 22.
        /// </summary>
        private int ParseCamera(ST_PresetCameraType camera)
        {

            switch (camera)
            {
                case ST_PresetCameraType.orthographicFront:
                    return 0;
                case ST_PresetCameraType.isometricTopUp:
                    return 1;
                case ST_PresetCameraType.isometricTopDown:
                    return 2;
                case ST_PresetCameraType.isometricBottomUp:
                    return 3;
                case ST_PresetCameraType.isometricBottomDown:
                    return 4;
                case ST_PresetCameraType.isometricLeftUp:
                    return 5;
                case ST_PresetCameraType.isometricLeftDown:
                    return 6;
                case ST_PresetCameraType.isometricRightUp:
                    return 7;
                case ST_PresetCameraType.isometricRightDown:
                    return 8;
                case ST_PresetCameraType.isometricOffAxis1Left:
                    return 9;
                case ST_PresetCameraType.isometricOffAxis1Right:
                    return 10;
                case ST_PresetCameraType.isometricOffAxis1Top:
                    return 11;
                case ST_PresetCameraType.isometricOffAxis2Left:
                    return 12;
                case ST_PresetCameraType.isometricOffAxis2Right:
                    return 13;
                case ST_PresetCameraType.isometricOffAxis2Top:
                    return 14;
                case ST_PresetCameraType.isometricOffAxis3Left:
                    return 15;
                case ST_PresetCameraType.isometricOffAxis3Right:
                    return 16;
                case ST_PresetCameraType.isometricOffAxis3Bottom:
                    return 17;
                case ST_PresetCameraType.isometricOffAxis4Left:
                    return 18;
                case ST_PresetCameraType.isometricOffAxis4Right:
                    return 19;
                case ST_PresetCameraType.isometricOffAxis4Bottom:
                    return 20;
                case ST_PresetCameraType.obliqueTopLeft:
                    return 21;
                case ST_PresetCameraType.obliqueTop:
                    return 22;
                case ST_PresetCameraType.obliqueTopRight:
                    return 23;
                case ST_PresetCameraType.obliqueLeft:
                    return 24;
                case ST_PresetCameraType.obliqueRight:
                    return 25;
                case ST_PresetCameraType.obliqueBottomLeft:
                    return 26;
                case ST_PresetCameraType.obliqueBottom:
                    return 27;
                case ST_PresetCameraType.obliqueBottomRight:
                    return 28;
                case ST_PresetCameraType.perspectiveFront:
                    return 29;
                case ST_PresetCameraType.perspectiveLeft:
                    return 30;
                case ST_PresetCameraType.perspectiveRight:
                    return 31;
                case ST_PresetCameraType.perspectiveAbove:
                    return 32;
                case ST_PresetCameraType.perspectiveBelow:
                    return 33;
                case ST_PresetCameraType.perspectiveAboveLeftFacing:
                    return 34;
                case ST_PresetCameraType.perspectiveAboveRightFacing:
                    return 35;
                case ST_PresetCameraType.perspectiveContrastingLeftFacing:
                    return 36;
                case ST_PresetCameraType.perspectiveContrastingRightFacing:
                    return 37;
                case ST_PresetCameraType.perspectiveHeroicLeftFacing:
                    return 38;
                case ST_PresetCameraType.perspectiveHeroicRightFacing:
                    return 39;
                case ST_PresetCameraType.perspectiveHeroicExtremeLeftFacing:
                    return 40;
                case ST_PresetCameraType.perspectiveHeroicExtremeRightFacing:
                    return 41;
                case ST_PresetCameraType.perspectiveRelaxed:
                    return 42;
                case ST_PresetCameraType.perspectiveRelaxedModerately:
                    return 43;
                // Presets with no entry select index 0, so they show as "Ortho Front (None)", and
                // the getter would then write orthographicFront for them.
                default:
                    return 0;

            }
        }


        /// <summary>
        /// Maps a light rig combo item's text to its enum; text not listed falls back to threePt,
        /// the same value as the first item.
        /// </summary>
        private ST_LightRigType ParseLightType(String light)
        {

            switch (light)
            {
                case "Three Point":
                    return ST_LightRigType.threePt;
                case "Balanced":
                    return ST_LightRigType.balanced;
                case "Soft":
                    return ST_LightRigType.soft;
                case "Harsh":
                    return ST_LightRigType.harsh;
                case "Flood":
                    return ST_LightRigType.flood;
                case "Contrasting":
                    return ST_LightRigType.contrasting;
                case "Morning":
                    return ST_LightRigType.morning;
                case "Sunrise":
                    return ST_LightRigType.sunrise;
                case "Sunset":
                    return ST_LightRigType.sunset;
                case "Chilly":
                    return ST_LightRigType.chilly;
                case "Freezing":
                    return ST_LightRigType.freezing;
                case "Flat":
                    return ST_LightRigType.flat;
                case "Two Point":
                    return ST_LightRigType.twoPt;
                case "Glow":
                    return ST_LightRigType.glow;
                case "Bright Room":
                    return ST_LightRigType.brightRoom;
                default:
                    return ST_LightRigType.threePt;

            }
        }

        /// <summary>
        /// Returns the position of the rig's item in comboBoxLightRig's list. It must follow the
        /// item order in InitializeComponent, so, for example, brightRoom, the last of the 15
        /// items, gives 14.
        /// </summary>
        private int ParseLightType(ST_LightRigType light)
        {

            switch (light)
            {
                case ST_LightRigType.threePt:
                    return 0;
                case ST_LightRigType.balanced:
                    return 1;
                case ST_LightRigType.soft:
                    return 2;
                case ST_LightRigType.harsh:
                    return 3;
                case ST_LightRigType.flood:
                    return 4;
                case ST_LightRigType.contrasting:
                    return 5;
                case ST_LightRigType.morning:
                    return 6;
                case ST_LightRigType.sunrise:
                    return 7;
                case ST_LightRigType.sunset:
                    return 8;
                case ST_LightRigType.chilly:
                    return 9;
                case ST_LightRigType.freezing:
                    return 10;
                case ST_LightRigType.flat:
                    return 11;
                case ST_LightRigType.twoPt:
                    return 12;
                case ST_LightRigType.glow:
                    return 13;
                case ST_LightRigType.brightRoom:
                    return 14;
                default:
                    return 0;

            }
        }

        /// <summary>
        /// Maps a direction combo item's text to its enum; there are eight cases, one for each item
        /// in comboBoxDirection.
        /// </summary>
        private ST_LightRigDirection ParseLightDirection(String light)
        {

            switch (light)
            {
                case "Top Left":
                    return ST_LightRigDirection.tl;
                case "Top":
                    return ST_LightRigDirection.t;
                case "Top Right":
                    return ST_LightRigDirection.tr;
                case "Left":
                    return ST_LightRigDirection.l;
                case "Right":
                    return ST_LightRigDirection.r;
                case "Bottom Left":
                    return ST_LightRigDirection.bl;
                case "Bottom":
                    return ST_LightRigDirection.b;
                case "Bottom Right":
                    return ST_LightRigDirection.br;
                // Unlisted text falls back to t, which matches the "Top" item, not the first item
                // in the list.
                default:
                    return ST_LightRigDirection.t;

            }
        }

        /// <summary>
        /// Returns the position of the direction's item in comboBoxDirection's list; the default of
        /// 1 selects "Top", consistent with the string mapping's fallback.
        /// </summary>
        private int ParseLightDirection(ST_LightRigDirection light)
        {

            switch (light)
            {
                case ST_LightRigDirection.tl:
                    return 0;
                case ST_LightRigDirection.t:
                    return 1;
                case ST_LightRigDirection.tr:
                    return 2;
                case ST_LightRigDirection.l:
                    return 3;
                case ST_LightRigDirection.r:
                    return 4;
                case ST_LightRigDirection.bl:
                    return 5;
                case ST_LightRigDirection.b:
                    return 6;
                case ST_LightRigDirection.br:
                    return 7;
                default:
                    return 1;

            }
        }

        /// <summary>
        /// Keeps the light angle box parsable and within 0-360. For example, "400" becomes "360",
        /// "-5" becomes "0", and empty or non-numeric text becomes "0".
        /// </summary>
        private void textBoxAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Assigning Text inside this handler raises TextChanged again, and that nested
                // call finds an in-range value and changes nothing, so the recursion ends after
                // one level.
                if (Double.Parse(textBoxAngle.Text) > 360)
                {
                    textBoxAngle.Text = "360";
                }
                // The text is parsed again because the first check may just have replaced it;
                // after a clamp to "360" this test is false.
                if (Double.Parse(textBoxAngle.Text) < 0)
                {
                    textBoxAngle.Text = "0";
                }
            }
            catch (FormatException)
            {
                // Empty text also throws FormatException, so clearing the box snaps it back to "0"
                // at once.
                textBoxAngle.Text = "0";
            }
        }

        /// <summary>
        /// Same clamping as the angle box, for the box labelled X, whose value the getter writes to
        /// the camera's lon.
        /// </summary>
        private void textBoxLon_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Double.Parse(textBoxLon.Text) > 360)
                {
                    textBoxLon.Text = "360";
                }
                if (Double.Parse(textBoxLon.Text) < 0)
                {
                    textBoxLon.Text ="0";
                }
            }
            catch (FormatException)
            {
                textBoxLon.Text = "0";
            }
        }

        /// <summary>
        /// Same clamping, for the box labelled Y, which the getter writes to the camera's lat.
        /// </summary>
        private void textBoxLat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Double.Parse(textBoxLat.Text) > 360)
                {
                    textBoxLat.Text = "360";
                }
                if (Double.Parse(textBoxLat.Text) < 0)
                {
                    textBoxLat.Text = "0";
                }
            }
            catch (FormatException)
            {
                textBoxLat.Text = "0";
            }
        }

        /// <summary>
        /// Same clamping, for the box labelled Z, which the getter writes to the camera's rev.
        /// </summary>
        private void textBoxRev_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Double.Parse(textBoxRev.Text) > 360)
                {
                    textBoxRev.Text = "360";
                }
                if (Double.Parse(textBoxRev.Text) < 0)
                {
                    textBoxRev.Text = "0";
                }
            }
            catch (FormatException)
            {
                textBoxRev.Text = "0";
            }
        }

        /// <summary>
        /// The field of view uses a 0-120 range, as shown by its label, instead of 0-360; "150"
        /// becomes "120". A value of 0 here means the getter writes no fov at all.
        /// </summary>
        private void textBoxFoV_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Double.Parse(textBoxFoV.Text) > 120)
                {
                    textBoxFoV.Text = "120";
                }
                if (Double.Parse(textBoxFoV.Text) < 0)
                {
                    textBoxFoV.Text = "0";
                }
            }
            catch (FormatException)
            {
                textBoxFoV.Text = "0";
            }
        }
    }
}
