namespace Theme_Builder
{
    partial class EditImage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelImage = new System.Windows.Forms.Panel();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxDuotone = new System.Windows.Forms.CheckBox();
            this.checkBoxTile = new System.Windows.Forms.CheckBox();
            this.groupBoxDuotone = new System.Windows.Forms.GroupBox();
            this.panelColor2 = new System.Windows.Forms.Panel();
            this.panelColor1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxTile = new System.Windows.Forms.GroupBox();
            this.comboBoxAlignment = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxFlip = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxScaleY = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxScaleX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxOffsetY = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxOffsetX = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxRotateWithShape = new System.Windows.Forms.CheckBox();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.groupBoxDuotone.SuspendLayout();
            this.groupBoxTile.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelImage
            // 
            this.panelImage.BackColor = System.Drawing.Color.White;
            this.panelImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelImage.Controls.Add(this.pictureBoxImage);
            this.panelImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelImage.Location = new System.Drawing.Point(18, 3);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(234, 164);
            this.panelImage.TabIndex = 0;
            this.panelImage.Click += new System.EventHandler(this.panelImage_Click);
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxImage.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(226, 156);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxImage.TabIndex = 0;
            this.pictureBoxImage.TabStop = false;
            this.pictureBoxImage.Click += new System.EventHandler(this.panelImage_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "Find an Image...";
            // 
            // checkBoxDuotone
            // 
            this.checkBoxDuotone.AutoSize = true;
            this.checkBoxDuotone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDuotone.Location = new System.Drawing.Point(3, 194);
            this.checkBoxDuotone.Name = "checkBoxDuotone";
            this.checkBoxDuotone.Size = new System.Drawing.Size(168, 19);
            this.checkBoxDuotone.TabIndex = 1;
            this.checkBoxDuotone.Text = "Apply Duotone Recoloring";
            this.checkBoxDuotone.UseVisualStyleBackColor = true;
            this.checkBoxDuotone.CheckedChanged += new System.EventHandler(this.checkBoxDuotone_CheckedChanged);
            // 
            // checkBoxTile
            // 
            this.checkBoxTile.AutoSize = true;
            this.checkBoxTile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTile.Location = new System.Drawing.Point(3, 302);
            this.checkBoxTile.Name = "checkBoxTile";
            this.checkBoxTile.Size = new System.Drawing.Size(84, 19);
            this.checkBoxTile.TabIndex = 2;
            this.checkBoxTile.Text = "Tile Image";
            this.checkBoxTile.UseVisualStyleBackColor = true;
            this.checkBoxTile.CheckedChanged += new System.EventHandler(this.checkBoxTile_CheckedChanged);
            // 
            // groupBoxDuotone
            // 
            this.groupBoxDuotone.Controls.Add(this.panelColor2);
            this.groupBoxDuotone.Controls.Add(this.panelColor1);
            this.groupBoxDuotone.Controls.Add(this.label2);
            this.groupBoxDuotone.Controls.Add(this.label1);
            this.groupBoxDuotone.Enabled = false;
            this.groupBoxDuotone.Location = new System.Drawing.Point(3, 217);
            this.groupBoxDuotone.Name = "groupBoxDuotone";
            this.groupBoxDuotone.Size = new System.Drawing.Size(261, 79);
            this.groupBoxDuotone.TabIndex = 3;
            this.groupBoxDuotone.TabStop = false;
            this.groupBoxDuotone.Text = "Duotone Properties";
            // 
            // panelColor2
            // 
            this.panelColor2.BackColor = System.Drawing.Color.White;
            this.panelColor2.BackgroundImage = global::Theme_Builder.Properties.Resources.checker;
            this.panelColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColor2.Location = new System.Drawing.Point(175, 24);
            this.panelColor2.Name = "panelColor2";
            this.panelColor2.Size = new System.Drawing.Size(48, 48);
            this.panelColor2.TabIndex = 5;
            this.panelColor2.Click += new System.EventHandler(this.panelColor2_Click);
            this.panelColor2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelColor2_Paint);
            // 
            // panelColor1
            // 
            this.panelColor1.BackColor = System.Drawing.Color.White;
            this.panelColor1.BackgroundImage = global::Theme_Builder.Properties.Resources.checker;
            this.panelColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColor1.Location = new System.Drawing.Point(66, 24);
            this.panelColor1.Name = "panelColor1";
            this.panelColor1.Size = new System.Drawing.Size(48, 48);
            this.panelColor1.TabIndex = 4;
            this.panelColor1.Click += new System.EventHandler(this.panelColor1_Click);
            this.panelColor1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelColor1_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(126, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Color 2:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Color 1:";
            // 
            // groupBoxTile
            // 
            this.groupBoxTile.Controls.Add(this.comboBoxAlignment);
            this.groupBoxTile.Controls.Add(this.label10);
            this.groupBoxTile.Controls.Add(this.comboBoxFlip);
            this.groupBoxTile.Controls.Add(this.label9);
            this.groupBoxTile.Controls.Add(this.label7);
            this.groupBoxTile.Controls.Add(this.textBoxScaleY);
            this.groupBoxTile.Controls.Add(this.label8);
            this.groupBoxTile.Controls.Add(this.label6);
            this.groupBoxTile.Controls.Add(this.textBoxScaleX);
            this.groupBoxTile.Controls.Add(this.label5);
            this.groupBoxTile.Controls.Add(this.textBoxOffsetY);
            this.groupBoxTile.Controls.Add(this.label4);
            this.groupBoxTile.Controls.Add(this.textBoxOffsetX);
            this.groupBoxTile.Controls.Add(this.label3);
            this.groupBoxTile.Enabled = false;
            this.groupBoxTile.Location = new System.Drawing.Point(3, 325);
            this.groupBoxTile.Name = "groupBoxTile";
            this.groupBoxTile.Size = new System.Drawing.Size(261, 110);
            this.groupBoxTile.TabIndex = 4;
            this.groupBoxTile.TabStop = false;
            this.groupBoxTile.Text = "Tile Properties";
            // 
            // comboBoxAlignment
            // 
            this.comboBoxAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlignment.FormattingEnabled = true;
            this.comboBoxAlignment.Items.AddRange(new object[] {
            "Top Left",
            "Top",
            "Top Right",
            "Left",
            "Center",
            "Right",
            "Bottom Left",
            "Bottom",
            "Bottom Right"});
            this.comboBoxAlignment.Location = new System.Drawing.Point(167, 78);
            this.comboBoxAlignment.Name = "comboBoxAlignment";
            this.comboBoxAlignment.Size = new System.Drawing.Size(88, 21);
            this.comboBoxAlignment.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(105, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Alignment:";
            // 
            // comboBoxFlip
            // 
            this.comboBoxFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFlip.FormattingEnabled = true;
            this.comboBoxFlip.Items.AddRange(new object[] {
            "None",
            "X",
            "Y",
            "XY"});
            this.comboBoxFlip.Location = new System.Drawing.Point(45, 78);
            this.comboBoxFlip.Name = "comboBoxFlip";
            this.comboBoxFlip.Size = new System.Drawing.Size(54, 21);
            this.comboBoxFlip.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Flip:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(240, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "%";
            // 
            // textBoxScaleY
            // 
            this.textBoxScaleY.Location = new System.Drawing.Point(198, 45);
            this.textBoxScaleY.Name = "textBoxScaleY";
            this.textBoxScaleY.Size = new System.Drawing.Size(36, 20);
            this.textBoxScaleY.TabIndex = 8;
            this.textBoxScaleY.Text = "100";
            this.textBoxScaleY.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Scale);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(145, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Scale Y:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "%";
            // 
            // textBoxScaleX
            // 
            this.textBoxScaleX.Location = new System.Drawing.Point(198, 19);
            this.textBoxScaleX.Name = "textBoxScaleX";
            this.textBoxScaleX.Size = new System.Drawing.Size(36, 20);
            this.textBoxScaleX.TabIndex = 5;
            this.textBoxScaleX.Text = "100";
            this.textBoxScaleX.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Scale);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Scale X:";
            // 
            // textBoxOffsetY
            // 
            this.textBoxOffsetY.Location = new System.Drawing.Point(63, 45);
            this.textBoxOffsetY.Name = "textBoxOffsetY";
            this.textBoxOffsetY.Size = new System.Drawing.Size(36, 20);
            this.textBoxOffsetY.TabIndex = 3;
            this.textBoxOffsetY.Text = "0";
            this.textBoxOffsetY.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Number);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Offset Y:";
            // 
            // textBoxOffsetX
            // 
            this.textBoxOffsetX.Location = new System.Drawing.Point(63, 19);
            this.textBoxOffsetX.Name = "textBoxOffsetX";
            this.textBoxOffsetX.Size = new System.Drawing.Size(36, 20);
            this.textBoxOffsetX.TabIndex = 1;
            this.textBoxOffsetX.Text = "0";
            this.textBoxOffsetX.Validating += new System.ComponentModel.CancelEventHandler(Validation.Validate_Number);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Offset X:";
            // 
            // checkBoxRotateWithShape
            // 
            this.checkBoxRotateWithShape.AutoSize = true;
            this.checkBoxRotateWithShape.Checked = true;
            this.checkBoxRotateWithShape.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRotateWithShape.Location = new System.Drawing.Point(18, 169);
            this.checkBoxRotateWithShape.Name = "checkBoxRotateWithShape";
            this.checkBoxRotateWithShape.Size = new System.Drawing.Size(117, 17);
            this.checkBoxRotateWithShape.TabIndex = 5;
            this.checkBoxRotateWithShape.Text = "Rotate With Shape";
            this.checkBoxRotateWithShape.UseVisualStyleBackColor = true;
            // 
            // EditImage
            // 
            this.Controls.Add(this.checkBoxRotateWithShape);
            this.Controls.Add(this.groupBoxTile);
            this.Controls.Add(this.groupBoxDuotone);
            this.Controls.Add(this.checkBoxTile);
            this.Controls.Add(this.checkBoxDuotone);
            this.Controls.Add(this.panelImage);
            this.Name = "EditImage";
            this.Size = new System.Drawing.Size(271, 435);
            this.panelImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.groupBoxDuotone.ResumeLayout(false);
            this.groupBoxDuotone.PerformLayout();
            this.groupBoxTile.ResumeLayout(false);
            this.groupBoxTile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelImage;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBoxDuotone;
        private System.Windows.Forms.CheckBox checkBoxTile;
        private System.Windows.Forms.GroupBox groupBoxDuotone;
        private System.Windows.Forms.GroupBox groupBoxTile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxAlignment;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxFlip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxScaleY;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxScaleX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxOffsetY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxOffsetX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelColor2;
        private System.Windows.Forms.Panel panelColor1;
        private System.Windows.Forms.CheckBox checkBoxRotateWithShape;

    }
}
