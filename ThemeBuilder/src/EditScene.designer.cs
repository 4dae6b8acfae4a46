namespace Theme_Builder
{
    partial class EditScene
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
            this.labelName = new System.Windows.Forms.Label();
            this.comboBoxLightRig = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAngle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxRotation = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxLon = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxLat = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxRev = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxFoV = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(3, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(117, 15);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Scene Properties";
            // 
            // comboBoxLightRig
            // 
            this.comboBoxLightRig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLightRig.FormattingEnabled = true;
            this.comboBoxLightRig.Items.AddRange(new object[] {
            "Three Point",
            "Balanced",
            "Soft",
            "Harsh",
            "Flood",
            "Contrasting",
            "Morning",
            "Sunrise",
            "Sunset",
            "Chilly",
            "Freezing",
            "Flat",
            "Two Point",
            "Glow",
            "Bright Room"});
            this.comboBoxLightRig.Location = new System.Drawing.Point(64, 28);
            this.comboBoxLightRig.Name = "comboBoxLightRig";
            this.comboBoxLightRig.Size = new System.Drawing.Size(90, 21);
            this.comboBoxLightRig.TabIndex = 2;
            // 
            // comboBoxDirection
            // 
            this.comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection.FormattingEnabled = true;
            this.comboBoxDirection.Items.AddRange(new object[] {
            "Top Left",
            "Top",
            "Top Right",
            "Left",
            "Right",
            "Bottom Left",
            "Bottom",
            "Bottom Right"});
            this.comboBoxDirection.Location = new System.Drawing.Point(64, 55);
            this.comboBoxDirection.Name = "comboBoxDirection";
            this.comboBoxDirection.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDirection.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Light Rig:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Direction:";
            // 
            // textBoxAngle
            // 
            this.textBoxAngle.Location = new System.Drawing.Point(64, 82);
            this.textBoxAngle.Name = "textBoxAngle";
            this.textBoxAngle.Size = new System.Drawing.Size(43, 20);
            this.textBoxAngle.TabIndex = 6;
            this.textBoxAngle.Text = "0";
            this.textBoxAngle.TextChanged += new System.EventHandler(this.textBoxAngle_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Angle:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(113, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "(0-360)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(157, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "3-D Rotation:";
            // 
            // comboBoxRotation
            // 
            this.comboBoxRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotation.FormattingEnabled = true;
            this.comboBoxRotation.Items.AddRange(new object[] {
            "Ortho Front (None)",
            "Iso Top Up",
            "Iso Top Down",
            "Iso Bottom Up",
            "Iso Bottom Down",
            "Iso Left Up",
            "Iso Left Down",
            "Iso Right Up",
            "Iso Right Down",
            "Iso Off Axis 1 Left",
            "Iso Off Axis 1 Right",
            "Iso Off Axis 1 Top",
            "Iso Off Axis 2 Left",
            "Iso Off Axis 2 Right",
            "Iso Off Axis 2 Top",
            "Iso Off Axis 3 Left",
            "Iso Off Axis 3 Right",
            "Iso Off Axis 3 Bottom",
            "Iso Off Axis 4 Left",
            "Iso Off Axis 4 Right",
            "Iso Off Axis 4 Bottom",
            "Oblique Top Left",
            "Oblique Top",
            "Oblique Top Right",
            "Oblique Left",
            "Oblique Right",
            "Oblique Bottom left",
            "Oblique Bottom",
            "Oblique Bottom Right",
            "Perspective Front",
            "Perspective Left",
            "Perspective Right",
            "Perspective Above",
            "Perspective Below",
            "Above Left",
            "Above Right",
            "Contrasting Left",
            "Contrasting Right",
            "Heroic Left",
            "Heroic Right",
            "Heroic Extreme Left",
            "Heroic Extreme Right",
            "Relaxed",
            "Relaxed Moderately"});
            this.comboBoxRotation.Location = new System.Drawing.Point(160, 28);
            this.comboBoxRotation.Name = "comboBoxRotation";
            this.comboBoxRotation.Size = new System.Drawing.Size(139, 21);
            this.comboBoxRotation.TabIndex = 10;
            this.comboBoxRotation.SelectedIndexChanged += new System.EventHandler(this.comboBoxRotation_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "(0-360)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(187, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "X:";
            // 
            // textBoxLon
            // 
            this.textBoxLon.Enabled = false;
            this.textBoxLon.Location = new System.Drawing.Point(210, 55);
            this.textBoxLon.Name = "textBoxLon";
            this.textBoxLon.Size = new System.Drawing.Size(43, 20);
            this.textBoxLon.TabIndex = 12;
            this.textBoxLon.Text = "0";
            this.textBoxLon.TextChanged += new System.EventHandler(this.textBoxLon_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "(0-360)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(187, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Y:";
            // 
            // textBoxLat
            // 
            this.textBoxLat.Enabled = false;
            this.textBoxLat.Location = new System.Drawing.Point(210, 81);
            this.textBoxLat.Name = "textBoxLat";
            this.textBoxLat.Size = new System.Drawing.Size(43, 20);
            this.textBoxLat.TabIndex = 15;
            this.textBoxLat.Text = "0";
            this.textBoxLat.TextChanged += new System.EventHandler(this.textBoxLat_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(259, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "(0-360)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(187, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Z:";
            // 
            // textBoxRev
            // 
            this.textBoxRev.Enabled = false;
            this.textBoxRev.Location = new System.Drawing.Point(210, 107);
            this.textBoxRev.Name = "textBoxRev";
            this.textBoxRev.Size = new System.Drawing.Size(43, 20);
            this.textBoxRev.TabIndex = 18;
            this.textBoxRev.Text = "0";
            this.textBoxRev.TextChanged += new System.EventHandler(this.textBoxRev_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(259, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "(0-120)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(138, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Perspective:";
            // 
            // textBoxFoV
            // 
            this.textBoxFoV.Location = new System.Drawing.Point(210, 133);
            this.textBoxFoV.Name = "textBoxFoV";
            this.textBoxFoV.Size = new System.Drawing.Size(43, 20);
            this.textBoxFoV.TabIndex = 21;
            this.textBoxFoV.Text = "0";
            this.textBoxFoV.TextChanged += new System.EventHandler(this.textBoxFoV_TextChanged);
            // 
            // EditScene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxFoV);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxRev);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxLat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxLon);
            this.Controls.Add(this.comboBoxRotation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxAngle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxDirection);
            this.Controls.Add(this.comboBoxLightRig);
            this.Controls.Add(this.labelName);
            this.Name = "EditScene";
            this.Size = new System.Drawing.Size(302, 162);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.ComboBox comboBoxLightRig;
        private System.Windows.Forms.ComboBox comboBoxDirection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAngle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxRotation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxLon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxLat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxRev;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxFoV;
    }
}
