/*
 * A fixed-size modal dialog for editing a reflection effect: the user types values in points,
 * degrees and percent, and the Reflection property converts them to and from the integer units
 * stored in CT_ReflectionEffect. A caller assigns Reflection to fill the controls, shows the
 * dialog, and on OK reads Reflection back, which builds a new effect object from the current
 * control text. Each text box gets a Validating handler from Validation, and the alignment combo
 * box relies on ConvertAlignment and ConvertAlignmentToPosition to match its item order.
 */
namespace Theme_Builder {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class EditReflection : Form {
        /// <summary>
        /// Stays null unless assigned elsewhere, and the null check in Dispose covers that case.
        /// </summary>
        private IContainer components = null;
        private ColorDialog colorDialog1;
        private Label label21;
        private Label label20;
        private TextBox textBoxAlphaEnd;
        private Label label3;
        private TextBox textBoxBlurRad;
        private Button buttonOk;
        private Button buttonCancel;
        private CheckBox checkBoxRotateWithShape;
        private Label label2;
        private TextBox textBoxDist;
        private Label label4;
        private TextBox textBoxFadeDir;
        private Label label5;
        private Label label6;
        private TextBox textBoxSkewX;
        private Label label7;
        private TextBox textBoxSkewY;
        private Label label8;
        private TextBox textBoxScaleX;
        private Label label9;
        private TextBox textBoxScaleY;
        private ComboBox comboBoxAlignment;
        private Label label12;
        private Label label1;
        private Label label13;
        private TextBox textBoxAlphaStart;
        private Label label14;
        private Label label15;
        private TextBox textBoxPosStart;
        private Label label16;
        private Label label17;
        private TextBox textBoxPosEnd;
        private Label label18;
        private Label label19;
        private TextBox textBoxOffsetDir;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The alignment items are added in index order 0 to 8, from Bottom to Top Right, which
        /// ConvertAlignmentToPosition mirrors, so the two must be reordered together. OK and Cancel
        /// set DialogResult and are registered as AcceptButton and CancelButton, so Enter and Esc
        /// close the dialog with that result.
        /// </summary>
        private void InitializeComponent() {
            this.colorDialog1 = new ColorDialog();
            this.label21 = new Label();
            this.label20 = new Label();
            this.textBoxAlphaEnd = new TextBox();
            this.label3 = new Label();
            this.textBoxBlurRad = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.checkBoxRotateWithShape = new CheckBox();
            this.label2 = new Label();
            this.textBoxDist = new TextBox();
            this.label4 = new Label();
            this.textBoxFadeDir = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.textBoxSkewX = new TextBox();
            this.label7 = new Label();
            this.textBoxSkewY = new TextBox();
            this.label8 = new Label();
            this.textBoxScaleX = new TextBox();
            this.label9 = new Label();
            this.textBoxScaleY = new TextBox();
            this.comboBoxAlignment = new ComboBox();
            this.label12 = new Label();
            this.label1 = new Label();
            this.label13 = new Label();
            this.textBoxAlphaStart = new TextBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.textBoxPosStart = new TextBox();
            this.label16 = new Label();
            this.label17 = new Label();
            this.textBoxPosEnd = new TextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.textBoxOffsetDir = new TextBox();
            base.SuspendLayout();
            this.colorDialog1.FullOpen = true;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0x8d, 0x2f);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0x30, 13);
            this.label21.TabIndex = 0x22;
            this.label21.Text = "(0-100%)";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0x1b, 0x2f);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x3b, 13);
            this.label20.TabIndex = 0x21;
            this.label20.Text = "End Alpha:";
            this.textBoxAlphaEnd.Location = new System.Drawing.Point(0x5c, 0x2c);
            this.textBoxAlphaEnd.Name = "textBoxAlphaEnd";
            this.textBoxAlphaEnd.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxAlphaEnd.TabIndex = 2;
            this.textBoxAlphaEnd.Text = "0";
            this.textBoxAlphaEnd.Validating += new CancelEventHandler(Validation.Validate_BetweenZeroAndOneHundred);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x16, 0x63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x40, 13);
            this.label3.TabIndex = 0x24;
            this.label3.Text = "Blur Radius:";
            this.textBoxBlurRad.Location = new System.Drawing.Point(0x5c, 0x60);
            this.textBoxBlurRad.Name = "textBoxBlurRad";
            this.textBoxBlurRad.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxBlurRad.TabIndex = 7;
            this.textBoxBlurRad.Text = "0";
            this.textBoxBlurRad.Validating += new CancelEventHandler(Validation.Validate_PositiveNumber);
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(0xf7, 0x100);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(0x4b, 0x17);
            this.buttonOk.TabIndex = 0x25;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(0x148, 0x100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 0x26;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.checkBoxRotateWithShape.AutoSize = true;
            this.checkBoxRotateWithShape.Location = new System.Drawing.Point(0xe4, 0xd3);
            this.checkBoxRotateWithShape.Name = "checkBoxRotateWithShape";
            this.checkBoxRotateWithShape.Size = new System.Drawing.Size(0x75, 0x11);
            this.checkBoxRotateWithShape.TabIndex = 14;
            this.checkBoxRotateWithShape.Text = "Rotate With Shape";
            this.checkBoxRotateWithShape.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0xd5, 0x63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x53, 13);
            this.label2.TabIndex = 0x29;
            this.label2.Text = "Offset Distance:";
            this.textBoxDist.Location = new System.Drawing.Point(0x12e, 0x60);
            this.textBoxDist.Name = "textBoxDist";
            this.textBoxDist.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxDist.TabIndex = 8;
            this.textBoxDist.Text = "0";
            this.textBoxDist.Validating += new CancelEventHandler(Validation.Validate_PositiveNumber);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 0x49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x4f, 13);
            this.label4.TabIndex = 0x2b;
            this.label4.Text = "Fade Direction:";
            this.textBoxFadeDir.Location = new System.Drawing.Point(0x5c, 0x46);
            this.textBoxFadeDir.Name = "textBoxFadeDir";
            this.textBoxFadeDir.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxFadeDir.TabIndex = 5;
            this.textBoxFadeDir.Text = "90";
            this.textBoxFadeDir.Validating += new CancelEventHandler(Validation.Validate_BetweenZeroAnd360);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0x8d, 0x49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x28, 13);
            this.label5.TabIndex = 0x2c;
            this.label5.Text = "(0-360)";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0xf9, 0x7d);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x2f, 13);
            this.label6.TabIndex = 0x2e;
            this.label6.Text = "Skew X:";
            this.textBoxSkewX.Location = new System.Drawing.Point(0x12e, 0x7a);
            this.textBoxSkewX.Name = "textBoxSkewX";
            this.textBoxSkewX.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxSkewX.TabIndex = 10;
            this.textBoxSkewX.Text = "0";
            this.textBoxSkewX.Validating += new CancelEventHandler(Validation.Validate_Number);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0xf9, 0x97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x2f, 13);
            this.label7.TabIndex = 0x30;
            this.label7.Text = "Skew Y:";
            this.textBoxSkewY.Location = new System.Drawing.Point(0x12e, 0x94);
            this.textBoxSkewY.Name = "textBoxSkewY";
            this.textBoxSkewY.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxSkewY.TabIndex = 12;
            this.textBoxSkewY.Text = "0";
            this.textBoxSkewY.Validating += new CancelEventHandler(Validation.Validate_Number);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0x27, 0x7d);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x2f, 13);
            this.label8.TabIndex = 50;
            this.label8.Text = "Scale X:";
            this.textBoxScaleX.Location = new System.Drawing.Point(0x5c, 0x7a);
            this.textBoxScaleX.Name = "textBoxScaleX";
            this.textBoxScaleX.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxScaleX.TabIndex = 9;
            this.textBoxScaleX.Text = "100";
            this.textBoxScaleX.Validating += new CancelEventHandler(Validation.Validate_Scale);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0x27, 0x97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x2f, 13);
            this.label9.TabIndex = 0x34;
            this.label9.Text = "Scale Y:";
            this.textBoxScaleY.Location = new System.Drawing.Point(0x5c, 0x94);
            this.textBoxScaleY.Name = "textBoxScaleY";
            this.textBoxScaleY.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxScaleY.TabIndex = 11;
            this.textBoxScaleY.Text = "100";
            this.textBoxScaleY.Validating += new CancelEventHandler(Validation.Validate_Scale);
            this.comboBoxAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAlignment.FormattingEnabled = true;
            object[] items = new object[] { "Bottom", "Bottom Left", "Bottom Right", "Center", "Left", "Right", "Top", "Top Left", "Top Right" };
            this.comboBoxAlignment.Items.AddRange(items);
            this.comboBoxAlignment.Location = new System.Drawing.Point(240, 0xb8);
            this.comboBoxAlignment.Name = "comboBoxAlignment";
            this.comboBoxAlignment.Size = new System.Drawing.Size(0x69, 0x15);
            this.comboBoxAlignment.TabIndex = 13;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0xb2, 0xbb);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x38, 13);
            this.label12.TabIndex = 0x38;
            this.label12.Text = "Alignment:";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x8d, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x30, 13);
            this.label1.TabIndex = 0x3b;
            this.label1.Text = "(0-100%)";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0x18, 0x15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x3e, 13);
            this.label13.TabIndex = 0x3a;
            this.label13.Text = "Start Alpha:";
            this.textBoxAlphaStart.Location = new System.Drawing.Point(0x5c, 0x12);
            this.textBoxAlphaStart.Name = "textBoxAlphaStart";
            this.textBoxAlphaStart.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxAlphaStart.TabIndex = 1;
            this.textBoxAlphaStart.Text = "100";
            this.textBoxAlphaStart.Validating += new CancelEventHandler(Validation.Validate_BetweenZeroAndOneHundred);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0x15f, 0x15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x30, 13);
            this.label14.TabIndex = 0x41;
            this.label14.Text = "(0-100%)";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0xe0, 0x15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0x48, 13);
            this.label15.TabIndex = 0x40;
            this.label15.Text = "Start Position:";
            this.textBoxPosStart.Location = new System.Drawing.Point(0x12e, 0x12);
            this.textBoxPosStart.Name = "textBoxPosStart";
            this.textBoxPosStart.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxPosStart.TabIndex = 3;
            this.textBoxPosStart.Text = "0";
            this.textBoxPosStart.Validating += new CancelEventHandler(Validation.Validate_BetweenZeroAndOneHundred);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0x15f, 0x2f);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0x30, 13);
            this.label16.TabIndex = 0x3e;
            this.label16.Text = "(0-100%)";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0xe3, 0x2f);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0x45, 13);
            this.label17.TabIndex = 0x3d;
            this.label17.Text = "End Position:";
            this.textBoxPosEnd.Location = new System.Drawing.Point(0x12e, 0x2c);
            this.textBoxPosEnd.Name = "textBoxPosEnd";
            this.textBoxPosEnd.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxPosEnd.TabIndex = 4;
            this.textBoxPosEnd.Text = "100";
            this.textBoxPosEnd.Validating += new CancelEventHandler(Validation.Validate_BetweenZeroAndOneHundred);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0x15f, 0x49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0x28, 13);
            this.label18.TabIndex = 0x44;
            this.label18.Text = "(0-360)";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0xd3, 0x49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0x53, 13);
            this.label19.TabIndex = 0x43;
            this.label19.Text = "Offset Direction:";
            this.textBoxOffsetDir.Location = new System.Drawing.Point(0x12e, 0x46);
            this.textBoxOffsetDir.Name = "textBoxOffsetDir";
            this.textBoxOffsetDir.Size = new System.Drawing.Size(0x2b, 20);
            this.textBoxOffsetDir.TabIndex = 6;
            this.textBoxOffsetDir.Text = "90";
            this.textBoxOffsetDir.Validating += new CancelEventHandler(Validation.Validate_BetweenZeroAnd360);
            base.AcceptButton = this.buttonOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new System.Drawing.Size(0x19f, 0x123);
            base.Controls.Add(this.label18);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.textBoxOffsetDir);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.textBoxPosStart);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.label17);
            base.Controls.Add(this.textBoxPosEnd);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.textBoxAlphaStart);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.comboBoxAlignment);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.textBoxScaleY);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.textBoxScaleX);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.textBoxSkewY);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.textBoxSkewX);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.textBoxFadeDir);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textBoxDist);
            base.Controls.Add(this.checkBoxRotateWithShape);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOk);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.textBoxBlurRad);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.label20);
            base.Controls.Add(this.textBoxAlphaEnd);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EditReflection";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Reflection";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The controls exist only after InitializeComponent runs, so Reflection must not be used
        /// before construction finishes.
        /// </summary>
        public EditReflection() {
            this.InitializeComponent();
        }

        public OfficeOpenXMLInterop.CT_ReflectionEffect Reflection {
            get {
                OfficeOpenXMLInterop.CT_ReflectionEffect reflectionEffect = new OfficeOpenXMLInterop.CT_ReflectionEffect();
                // An alignment must be selected before this getter runs, because SelectedItem is
                // dereferenced with no null check.
                reflectionEffect.algn = ConvertAlignment(this.comboBoxAlignment.SelectedItem.ToString());
                // Distances are entered in points and stored at 12700 units per point, so a blur
                // of 5 becomes 63500.
                reflectionEffect.blurRad = (long) (float.Parse(this.textBoxBlurRad.Text) * 12700f);
                // Angles are stored at 60000 units per degree, so an offset direction of 90
                // becomes 5400000.
                reflectionEffect.dir = (int) (float.Parse(this.textBoxOffsetDir.Text) * 60000f);
                reflectionEffect.dist = (long) (float.Parse(this.textBoxDist.Text) * 12700f);
                // Percentages are stored at 1000 units per percent, so 100 becomes 100000; the
                // cast truncates, so 33.3333 becomes 33333.
                reflectionEffect.endA = (int) (float.Parse(this.textBoxAlphaEnd.Text) * 1000f);
                reflectionEffect.endPos = (int) (float.Parse(this.textBoxPosEnd.Text) * 1000f);
                reflectionEffect.fadeDir = (int) (float.Parse(this.textBoxFadeDir.Text) * 60000f);
                reflectionEffect.rotWithShape = this.checkBoxRotateWithShape.Checked;
                reflectionEffect.stA = (int) (float.Parse(this.textBoxAlphaStart.Text) * 1000f);
                reflectionEffect.stPos = (int) (float.Parse(this.textBoxPosStart.Text) * 1000f);
                // Skew is only assigned when it is nonzero, so a zero entry leaves the new
                // object's own default for kx and ky.
                int num = (int) (float.Parse(this.textBoxSkewX.Text) * 60000f);
                if (num != 0) {
                    reflectionEffect.kx = num;
                }
                num = (int) (float.Parse(this.textBoxSkewY.Text) * 60000f);
                if (num != 0) {
                    reflectionEffect.ky = num;
                }
                num = (int) (float.Parse(this.textBoxScaleX.Text) * 1000f);
                if (num != 100) {
                    reflectionEffect.sx = num;
                }
                num = (int) (float.Parse(this.textBoxScaleY.Text) * 1000f);
                if (num != 100) {
                    reflectionEffect.sy = num;
                }
                return reflectionEffect;
            }
            set {
                // An alignment that ConvertAlignmentToPosition does not know yields -1, which
                // clears the selection and leaves the getter with no SelectedItem.
                this.comboBoxAlignment.SelectedIndex = ConvertAlignmentToPosition(value.algn);
                this.checkBoxRotateWithShape.Checked = value.rotWithShape;
                // Each line divides by the factor the getter multiplies by, so 5400000 / 60000
                // shows as "90". Both ToString and float.Parse use the current culture, so the
                // text parses back the same way.
                this.textBoxBlurRad.Text = (value.blurRad / 12700f).ToString();
                this.textBoxOffsetDir.Text = (value.dir / 60000f).ToString();
                this.textBoxFadeDir.Text = (value.fadeDir / 60000f).ToString();
                this.textBoxDist.Text = (value.dist / 12700f).ToString();
                this.textBoxAlphaEnd.Text = (value.endA / 1000f).ToString();
                this.textBoxAlphaStart.Text = (value.stA / 1000f).ToString();
                this.textBoxPosEnd.Text = (value.endPos / 1000f).ToString();
                this.textBoxPosStart.Text = (value.stPos / 1000f).ToString();
                // A zero skew leaves the box text as it is, which is "0" on a newly built dialog.
                if (value.kx != 0) {
                    this.textBoxSkewX.Text = (value.kx / 60000f).ToString();
                }
                if (value.ky != 0) {
                    this.textBoxSkewY.Text = (value.ky / 60000f).ToString();
                }
                // 100000 is 100%. Both it and 0 leave the box at its "100" default.
                if ((value.sx != 0) && (value.sx != 100000)) {
                    this.textBoxScaleX.Text = (value.sx / 1000f).ToString();
                }
                if ((value.sy != 0) && (value.sy != 100000)) {
                    this.textBoxScaleY.Text = (value.sy / 1000f).ToString();
                }
            }
        }

        /// <summary>
        /// The case strings must match the combo box items exactly; any other text, including a
        /// changed item label, reaches the throw.
        /// </summary>
        internal static OfficeOpenXMLInterop.ST_RectAlignment ConvertAlignment(string alignment) {
            switch (alignment) {
                case "Bottom":
                    return OfficeOpenXMLInterop.ST_RectAlignment.b;

                case "Bottom Left":
                    return OfficeOpenXMLInterop.ST_RectAlignment.bl;

                case "Bottom Right":
                    return OfficeOpenXMLInterop.ST_RectAlignment.br;

                case "Center":
                    return OfficeOpenXMLInterop.ST_RectAlignment.ctr;

                case "Left":
                    return OfficeOpenXMLInterop.ST_RectAlignment.l;

                case "Right":
                    return OfficeOpenXMLInterop.ST_RectAlignment.r;

                case "Top":
                    return OfficeOpenXMLInterop.ST_RectAlignment.t;

                case "Top Left":
                    return OfficeOpenXMLInterop.ST_RectAlignment.tl;

                case "Top Right":
                    return OfficeOpenXMLInterop.ST_RectAlignment.tr;
            }
            throw new Exception("Unknown alignment - EditOuterShadow.ConvertAlignment: " + alignment);
        }

        /// <summary>
        /// Returns the combo box index of each alignment in the order InitializeComponent adds the
        /// items, and -1 for any other value.
        /// </summary>
        internal static int ConvertAlignmentToPosition(OfficeOpenXMLInterop.ST_RectAlignment alignment) {
            switch (alignment) {
                case OfficeOpenXMLInterop.ST_RectAlignment.b:
                    return 0;

                case OfficeOpenXMLInterop.ST_RectAlignment.bl:
                    return 1;

                case OfficeOpenXMLInterop.ST_RectAlignment.br:
                    return 2;

                case OfficeOpenXMLInterop.ST_RectAlignment.ctr:
                    return 3;

                case OfficeOpenXMLInterop.ST_RectAlignment.l:
                    return 4;

                case OfficeOpenXMLInterop.ST_RectAlignment.r:
                    return 5;

                case OfficeOpenXMLInterop.ST_RectAlignment.t:
                    return 6;

                case OfficeOpenXMLInterop.ST_RectAlignment.tl:
                    return 7;

                case OfficeOpenXMLInterop.ST_RectAlignment.tr:
                    return 8;
            }
            return -1;
        }
    }
}
