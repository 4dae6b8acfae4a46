/*
 * The main window. It loads a theme as a private copy, lists every slot of the format scheme's
 * fill, line, effect and background fill lists, and shows the selected slot in one of three editor
 * areas. The theme and shownEntry fields are shared state. StoreEntry must run before another
 * entry is shown or the theme is written, or the editors' changes are lost. Open and New both go
 * through LoadTheme, and Save goes through SaveTheme, which validates, stores and then writes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using OfficeOpenXMLInterop;
using Theme_Builder.Utility;

namespace Theme_Builder
{
    /// <summary>
    /// The main window: the format scheme's entries on the left, the editor of the selected one
    /// on the right. The colour and font schemes are kept as they are.
    /// </summary>
    public class FormThemeBuilder : Form
    {
        /// <summary>
        /// One slot of a format scheme list, shown by its name.
        /// </summary>
        private class ThemeEntry
        {
            /// <summary>
            /// The label in the list, for example "Line Style 2".
            /// </summary>
            public string Name;
            /// <summary>
            /// The scheme list's own array, so assigning Items[Index] changes the theme in place.
            /// </summary>
            public object[] Items;
            public int Index;

            public override string ToString()
            {
                return Name;
            }
        }

        private CT_OfficeStyleSheet theme;
        private string filename;
        /// <summary>
        /// The entry whose values the editors hold. It is null after a load, so StoreEntry does
        /// nothing until an entry is shown.
        /// </summary>
        private ThemeEntry shownEntry;

        public FormThemeBuilder()
        {
            InitializeComponent();
            LoadTheme(null, null);
        }

        /// <summary>
        /// Shows a theme, or the base theme for null. The window edits a copy, so the base theme
        /// that New gives stays as it is.
        /// </summary>
        private void LoadTheme(CT_OfficeStyleSheet styleSheet, string themeFile)
        {
            // Serialising and then deserialising yields an object graph that shares nothing with
            // the stylesheet passed in, so edits here never reach it.
            XmlSerializer serializer = new XmlSerializer(typeof(CT_OfficeStyleSheet));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, MinOssUtil.VerifyComplete(styleSheet));
            theme = (CT_OfficeStyleSheet)serializer.Deserialize(new StringReader(writer.ToString()));
            filename = themeFile;
            Text = "Theme Builder - " + ((filename == null) ? "Untitled" : Path.GetFileName(filename));

            // Fuchsia is kept unless accent1 is an RGB colour or a system colour with a last
            // value.
            Color placeholderColor = Color.Fuchsia;
            CT_Color accent1 = theme.themeElements.clrScheme.accent1;
            if (accent1.srgbClr != null)
                placeholderColor = Converters.ByteRGBToColor(accent1.srgbClr.val);
            else if (accent1.sysClr != null && accent1.sysClr.lastClr != null)
                placeholderColor = Converters.ByteRGBToColor(accent1.sysClr.lastClr);
            gradientEditor.PlaceholderColor = placeholderColor;
            editImage.PlaceholderColor = placeholderColor;

            // This is cleared before Items.Clear, so any selection change raised by the clear
            // finds nothing to store.
            shownEntry = null;
            listBoxEntries.Items.Clear();
            CT_StyleMatrix fmtScheme = theme.themeElements.fmtScheme;
            // The fill lists keep their array in Items, while the line and effect lists are arrays
            // themselves.
            AddEntries("Fill Style", fmtScheme.fillStyleLst == null ? null : fmtScheme.fillStyleLst.Items);
            AddEntries("Line Style", fmtScheme.lnStyleLst);
            AddEntries("Effect Style", fmtScheme.effectStyleLst);
            AddEntries("Background Fill Style", fmtScheme.bgFillStyleLst == null ? null : fmtScheme.bgFillStyleLst.Items);
            // Setting the index raises SelectedIndexChanged, which shows the first entry. With an
            // empty list, nothing is shown.
            if (listBoxEntries.Items.Count > 0)
                listBoxEntries.SelectedIndex = 0;
        }

        private void AddEntries(string name, object[] items)
        {
            // A null list adds no entries.
            for (int i = 0; items != null && i < items.Length; i++)
            {
                ThemeEntry entry = new ThemeEntry();
                entry.Name = name + " " + (i + 1);
                entry.Items = items;
                entry.Index = i;
                listBoxEntries.Items.Add(entry);
            }
        }

        private void ShowEntry(ThemeEntry entry)
        {
            object item = entry.Items[entry.Index];
            // Exactly one of the three areas becomes visible, and anything that is neither a line
            // nor an effect is treated as a fill.
            editLineStyle.Visible = item is CT_LineProperties;
            panelEffect.Visible = item is CT_EffectStyleItem;
            panelFill.Visible = !editLineStyle.Visible && !panelEffect.Visible;

            if (item is CT_LineProperties)
            {
                editLineStyle.LineStyle = (CT_LineProperties)item;
            }
            else if (item is CT_EffectStyleItem)
            {
                CT_EffectStyleItem effectStyle = (CT_EffectStyleItem)item;
                editEffect.EffectList = effectStyle.effectLst;
                checkBoxScene.Checked = effectStyle.scene3d != null;
                // When scene3d is null, editScene keeps its earlier values, but unticking the box
                // disables it.
                if (effectStyle.scene3d != null)
                    editScene.Scene3D = effectStyle.scene3d;
            }
            else
            {
                // The editor for the item's kind receives the item, then the combo is set to that
                // kind. A changed index raises comboBoxFillType_SelectedIndexChanged, which shows
                // that editor, and index -1 hides all three.
                if (item is CT_SolidColorFillProperties)
                    editColor.SolidFill = (CT_SolidColorFillProperties)item;
                else if (item is CT_GradientFillProperties)
                    gradientEditor.GradientFill = (CT_GradientFillProperties)item;
                else if (item is CT_BlipFillProperties)
                    editImage.ImageFill = (CT_BlipFillProperties)item;
                // Fills of another kind (no fill, pattern, group) have no editor and no type.
                comboBoxFillType.SelectedIndex = (item is CT_SolidColorFillProperties) ? 0 : (item is CT_GradientFillProperties) ? 1 : (item is CT_BlipFillProperties) ? 2 : -1;
            }
            // Set last, so that it names an entry only once the editors hold its values.
            shownEntry = entry;
        }

        /// <summary>
        /// Writes the shown editor's value back into its slot; a fill of a kind with no editor
        /// stays as it is unless a type was chosen for it.
        /// </summary>
        private void StoreEntry()
        {
            if (shownEntry == null)
                return;
            object item = shownEntry.Items[shownEntry.Index];
            if (item is CT_LineProperties)
            {
                // A line entry's slot is replaced by a new object, whereas an effect entry is
                // changed in place below.
                shownEntry.Items[shownEntry.Index] = editLineStyle.LineStyle;
            }
            else if (item is CT_EffectStyleItem)
            {
                CT_EffectStyleItem effectStyle = (CT_EffectStyleItem)item;
                effectStyle.effectLst = editEffect.EffectList;
                // An unticked scene box removes scene3d, even though editScene still holds values.
                effectStyle.scene3d = checkBoxScene.Checked ? editScene.Scene3D : null;
            }
            else if (comboBoxFillType.SelectedIndex == 0)
            {
                shownEntry.Items[shownEntry.Index] = editColor.SolidFill;
            }
            else if (comboBoxFillType.SelectedIndex == 1)
            {
                shownEntry.Items[shownEntry.Index] = gradientEditor.GradientFill;
            }
            else if (comboBoxFillType.SelectedIndex == 2)
            {
                shownEntry.Items[shownEntry.Index] = editImage.ImageFill;
            }
        }

        internal void OpenTheme(string themeFile)
        {
            // ReadTheme returning null means failure, and the current theme and filename then stay
            // as they are.
            CT_OfficeStyleSheet styleSheet = OpenSave.Instance.ReadTheme(themeFile);
            if (styleSheet == null)
            {
                MessageBox.Show(this, "Unable to open the theme file " + themeFile + ".", "Open Theme", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadTheme(styleSheet, themeFile);
        }

        internal void SaveTheme(string themeFile)
        {
            // A menu takes no focus, so the boxes are validated here before they are read.
            ValidateChildren();
            // Entries that are no longer shown were stored when the selection moved away from
            // them, so only the shown one needs storing here.
            StoreEntry();
            // Any exception from WriteTheme is not caught here, and filename and the title change
            // only after the write returns.
            OpenSave.Instance.WriteTheme(themeFile, theme);
            filename = themeFile;
            Text = "Theme Builder - " + Path.GetFileName(filename);
        }

        private void listBoxEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the event when the selection still names the shown entry, or is null while
            // nothing is shown.
            if (listBoxEntries.SelectedItem == shownEntry)
                return;
            StoreEntry();
            // SelectedItem is null after a clear, and in that case nothing is shown.
            if (listBoxEntries.SelectedItem != null)
                ShowEntry((ThemeEntry)listBoxEntries.SelectedItem);
        }

        private void comboBoxFillType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 hides all three fill editors.
            editColor.Visible = comboBoxFillType.SelectedIndex == 0;
            gradientEditor.Visible = comboBoxFillType.SelectedIndex == 1;
            editImage.Visible = comboBoxFillType.SelectedIndex == 2;
        }

        private void checkBoxScene_CheckedChanged(object sender, EventArgs e)
        {
            // Only the editor is disabled; StoreEntry reads the checkbox to decide whether a scene
            // is kept.
            editScene.Enabled = checkBoxScene.Checked;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTheme(null, null);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                OpenTheme(openFileDialog.FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An untitled theme is saved through Save As.
            if (filename == null)
                saveAsToolStripMenuItem_Click(sender, e);
            else
                SaveTheme(filename);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the theme untitled and unsaved.
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                SaveTheme(saveFileDialog.FileName);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Designer

        private MenuStrip menuStrip;
        private ListBox listBoxEntries;
        private Panel panelFill;
        private ComboBox comboBoxFillType;
        private EditColor editColor;
        private GradientEditor gradientEditor;
        private EditImage editImage;
        private EditLineStyle editLineStyle;
        private Panel panelEffect;
        private EditEffect editEffect;
        private CheckBox checkBoxScene;
        private EditScene editScene;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;

        /// <summary>
        /// panelFill, editLineStyle and panelEffect all sit at (200, 36), and ShowEntry makes one
        /// of them visible at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.listBoxEntries = new ListBox();
            this.panelFill = new Panel();
            this.comboBoxFillType = new ComboBox();
            this.editColor = new EditColor();
            this.gradientEditor = new GradientEditor();
            this.editImage = new EditImage();
            this.editLineStyle = new EditLineStyle();
            this.panelEffect = new Panel();
            this.editEffect = new EditEffect();
            this.checkBoxScene = new CheckBox();
            this.editScene = new EditScene();
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("&New", null, new EventHandler(this.newToolStripMenuItem_Click), Keys.Control | Keys.N));
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("&Open...", null, new EventHandler(this.openToolStripMenuItem_Click), Keys.Control | Keys.O));
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("&Save", null, new EventHandler(this.saveToolStripMenuItem_Click), Keys.Control | Keys.S));
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("Save &As...", null, new EventHandler(this.saveAsToolStripMenuItem_Click)));
            fileMenu.DropDownItems.Add(new ToolStripSeparator());
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, new EventHandler(this.exitToolStripMenuItem_Click)));
            this.menuStrip.Items.Add(fileMenu);
            // 
            // listBoxEntries
            // 
            this.listBoxEntries.Location = new Point(12, 36);
            this.listBoxEntries.Name = "listBoxEntries";
            this.listBoxEntries.Size = new Size(180, 550);
            this.listBoxEntries.TabIndex = 0;
            this.listBoxEntries.SelectedIndexChanged += new EventHandler(this.listBoxEntries_SelectedIndexChanged);
            // 
            // panelFill
            // 
            this.comboBoxFillType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFillType.Items.AddRange(new object[] { "Solid", "Gradient", "Image" });
            this.comboBoxFillType.Location = new Point(3, 3);
            this.comboBoxFillType.Name = "comboBoxFillType";
            this.comboBoxFillType.Size = new Size(150, 21);
            this.comboBoxFillType.TabIndex = 0;
            this.comboBoxFillType.SelectedIndexChanged += new EventHandler(this.comboBoxFillType_SelectedIndexChanged);
            this.editColor.Location = new Point(0, 30);
            this.editColor.Visible = false;
            this.gradientEditor.Location = new Point(0, 30);
            this.gradientEditor.Visible = false;
            this.editImage.Location = new Point(0, 30);
            this.editImage.Visible = false;
            this.panelFill.Controls.Add(this.comboBoxFillType);
            this.panelFill.Controls.Add(this.editColor);
            this.panelFill.Controls.Add(this.gradientEditor);
            this.panelFill.Controls.Add(this.editImage);
            this.panelFill.Location = new Point(200, 36);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new Size(310, 550);
            this.panelFill.TabIndex = 1;
            // 
            // editLineStyle
            // 
            this.editLineStyle.Location = new Point(200, 36);
            this.editLineStyle.Name = "editLineStyle";
            this.editLineStyle.TabIndex = 2;
            this.editLineStyle.Visible = false;
            // 
            // panelEffect
            // 
            this.editEffect.Location = new Point(0, 0);
            this.checkBoxScene.AutoSize = true;
            this.checkBoxScene.Location = new Point(3, 160);
            this.checkBoxScene.Text = "3D Scene";
            this.checkBoxScene.CheckedChanged += new EventHandler(this.checkBoxScene_CheckedChanged);
            this.editScene.Enabled = false;
            this.editScene.Location = new Point(0, 185);
            this.panelEffect.Controls.Add(this.editEffect);
            this.panelEffect.Controls.Add(this.checkBoxScene);
            this.panelEffect.Controls.Add(this.editScene);
            this.panelEffect.Location = new Point(200, 36);
            this.panelEffect.Name = "panelEffect";
            this.panelEffect.Size = new Size(310, 550);
            this.panelEffect.TabIndex = 3;
            this.panelEffect.Visible = false;
            // 
            // openFileDialog, saveFileDialog
            // 
            this.openFileDialog.Filter = "Theme files (*.thmx)|*.thmx|All files (*.*)|*.*";
            this.saveFileDialog.DefaultExt = "thmx";
            this.saveFileDialog.Filter = "Theme files (*.thmx)|*.thmx";
            // 
            // FormThemeBuilder
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 598);
            this.Controls.Add(this.panelEffect);
            this.Controls.Add(this.editLineStyle);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.listBoxEntries);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormThemeBuilder";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
