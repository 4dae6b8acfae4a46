/*
 * A fixed-size modal dialog that wraps one EditColorMods control. Its ColorModifications property
 * passes straight through to that control, and OK or Cancel (also Enter or Escape) close the
 * dialog with that result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Theme_Builder
{
    /// <summary>
    /// A dialog that edits colour modifications, with OK and Cancel.
    /// </summary>
    public class ColorPickerExpanded : Form
    {
        private EditColorMods editColorMods;
        private Button buttonOk;
        private Button buttonCancel;

        public ColorPickerExpanded()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This reads and writes the embedded editor, so set it before ShowDialog and read it after
        /// OK is returned.
        /// </summary>
        public ColorMods ColorModifications
        {
            get { return editColorMods.ColorModifications; }
            set { editColorMods.ColorModifications = value; }
        }

        private void InitializeComponent()
        {
            this.editColorMods = new EditColorMods();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.editColorMods.Location = new Point(12, 12);
            this.editColorMods.Name = "editColorMods";
            this.editColorMods.TabIndex = 0;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(113, 254);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(194, 254);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(293, 289);
            this.Controls.Add(this.editColorMods);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorPickerExpanded";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Color Modifications";
            this.ResumeLayout(false);
        }
    }
}
