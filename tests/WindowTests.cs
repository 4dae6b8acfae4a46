/*
 * Drives the Theme Builder main window the way a user would and checks the theme it holds. Private
 * controls are reached by field name through Ui, and any message box raised by saving or opening
 * is closed through Ui.WhenModal, so the tests do not block. One test edits entries, saves, resets
 * with New, then reopens the file in a second window to see which edits survived. Another feeds a
 * file that is not a theme and expects the loaded theme to stay as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXMLInterop;
using Theme_Builder;
using Theme_Builder.Utility;
using Xunit;

namespace ThemeBuilder.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartsOnTheBaseThemeAndListsItsEntries()
        {
            using (FormThemeBuilder form = new FormThemeBuilder())
            {
                form.Show();
                ListBox entries = Ui.Get<ListBox>(form, "listBoxEntries");

                Assert.Equal(new[] { "Fill Style 1", "Fill Style 2", "Fill Style 3", "Line Style 1", "Line Style 2", "Line Style 3",
                    "Effect Style 1", "Effect Style 2", "Effect Style 3", "Background Fill Style 1", "Background Fill Style 2", "Background Fill Style 3" },
                    entries.Items.Cast<object>().Select(entry => entry.ToString()));
                Assert.Equal("Theme Builder - Untitled", form.Text);
                Assert.True(Ui.Get<EditColor>(form, "editColor").Visible);
                // Index 8 is Effect Style 3; the base theme's third effect style has a scene, so
                // the box starts checked.
                entries.SelectedIndex = 8;
                Assert.True(Ui.Get<EditEffect>(form, "editEffect").Visible);
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxScene").Checked);
            }
        }

        [Fact]
        public void EditsReachTheSavedFileAndNewShowsTheBaseThemeAgain()
        {
            string file = ThemeFileTests.TempFile(".thmx");
            using (FormThemeBuilder form = new FormThemeBuilder())
            {
                ListBox entries = Ui.Get<ListBox>(form, "listBoxEntries");
                // This acts on Fill Style 1, as the gradient found at Items[0] after reopening
                // shows.
                Ui.Get<ComboBox>(form, "comboBoxFillType").SelectedIndex = 1;
                entries.SelectedIndex = 6;
                Ui.Get<CheckBox>(form, "checkBoxScene").Checked = true;
                entries.SelectedIndex = 4;
                // Index 4 is Line Style 2, stored as lnStyleLst[1]; weight is in points, so 2.5 ×
                // 12700 = 31750 EMU is expected after reopening, against the base 19050 (1.5 pt).
                Ui.Get<NumericUpDown>(Ui.Get<EditLineStyle>(form, "editLineStyle"), "numericUpDownWeight").Value = 2.5m;
                entries.SelectedIndex = 2;
                // Text that is not a number is written as 0, which the fillToRect.l check below
                // expects.
                Ui.Get<TextBox>(Ui.Get<GradientEditor>(form, "gradientEditor"), "textBoxLeftRect").Text = "xyz";

                // Saving must raise some modal window, which is closed so the call returns.
                Assert.NotNull(Ui.WhenModal(() => form.SaveTheme(file), message => message.Close()));

                Assert.Equal("Theme Builder - " + Path.GetFileName(file), form.Text);
                // New must restore the base values; the check on GetBaseStyleSheet afterwards
                // shows the edits did not alter the shared base sheet.
                Ui.Call(form, "newToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(19050, Ui.Get<CT_OfficeStyleSheet>(form, "theme").themeElements.fmtScheme.lnStyleLst[1].w);
                Assert.IsType<CT_SolidColorFillProperties>(Ui.Get<CT_OfficeStyleSheet>(form, "theme").themeElements.fmtScheme.fillStyleLst.Items[0]);
            }
            Assert.Equal(19050, MinOssUtil.GetBaseStyleSheet().themeElements.fmtScheme.lnStyleLst[1].w);

            using (FormThemeBuilder form = new FormThemeBuilder())
            {
                form.OpenTheme(file);
                CT_StyleMatrix fmtScheme = Ui.Get<CT_OfficeStyleSheet>(form, "theme").themeElements.fmtScheme;
                Assert.Equal(31750, fmtScheme.lnStyleLst[1].w);
                Assert.IsType<CT_GradientFillProperties>(fmtScheme.fillStyleLst.Items[0]);
                Assert.Equal(0, ((CT_GradientFillProperties)fmtScheme.fillStyleLst.Items[2]).path.fillToRect.l);
                Assert.NotNull(fmtScheme.effectStyleLst[0].scene3d);
                // Only Effect Style 1 had its scene box ticked, so the second effect style still
                // has none.
                Assert.Null(fmtScheme.effectStyleLst[1].scene3d);
                Assert.NotNull(fmtScheme.effectStyleLst[2].sp3d);
                Assert.Equal("Theme Builder - " + Path.GetFileName(file), form.Text);
            }
        }

        [Fact]
        public void OpeningAnUnreadableFileGivesAMessageAndKeepsTheTheme()
        {
            string file = ThemeFileTests.TempFile(".thmx");
            File.WriteAllText(file, "not a theme");
            using (FormThemeBuilder form = new FormThemeBuilder())
            {
                CT_OfficeStyleSheet theme = Ui.Get<CT_OfficeStyleSheet>(form, "theme");

                Assert.NotNull(Ui.WhenModal(() => form.OpenTheme(file), message => message.Close()));

                // A failed open must leave the very same theme object in place, not a copy or a
                // blank one.
                Assert.Same(theme, Ui.Get<CT_OfficeStyleSheet>(form, "theme"));
                Assert.Equal("Theme Builder - Untitled", form.Text);
            }
        }
    }
}
