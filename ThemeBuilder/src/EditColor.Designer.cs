namespace Theme_Builder
{
    partial class EditColor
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
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxColorChooser = new System.Windows.Forms.ComboBox();
            this.comboBoxSystemColor = new System.Windows.Forms.ComboBox();
            this.panelColor = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.editColorMods1 = new Theme_Builder.EditColorMods();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Choose a Color:";
            // 
            // comboBoxColorChooser
            // 
            this.comboBoxColorChooser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorChooser.FormattingEnabled = true;
            this.comboBoxColorChooser.Items.AddRange(new object[] {
            "Placeholder Color",
            "System Color",
            "Custom Color",
            "Dark 1",
            "Light 1",
            "Dark 2",
            "Light 2",
            "Accent 1",
            "Accent 2",
            "Accent 3",
            "Accent 4",
            "Accent 5",
            "Accent 6",
            "Link",
            "Followed Link"});
            this.comboBoxColorChooser.Location = new System.Drawing.Point(12, 27);
            this.comboBoxColorChooser.Name = "comboBoxColorChooser";
            this.comboBoxColorChooser.Size = new System.Drawing.Size(150, 21);
            this.comboBoxColorChooser.TabIndex = 7;
            this.comboBoxColorChooser.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorChooser_SelectedIndexChanged);
            // 
            // comboBoxSystemColor
            // 
            this.comboBoxSystemColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSystemColor.FormattingEnabled = true;
            this.comboBoxSystemColor.Items.AddRange(new object[] {
            "Scroll Bar",
            "Background",
            "Active Caption",
            "Inactive Caption",
            "Menu",
            "Window",
            "Window Frame",
            "Menu Text",
            "Window Text",
            "Caption Text",
            "Active Border",
            "Inactive Border",
            "App Workspace",
            "Highlight",
            "Highlight Text",
            "Button Face",
            "Button Shadow",
            "Gray Text",
            "Button Text",
            "Innactive Caption Text",
            "Button Highlight",
            "3D Dark Shadow",
            "3D Light",
            "Info Text",
            "Info Back",
            "Hot Light",
            "Gradient Active Caption",
            "Gradient Inactive Caption",
            "Menu Highlight",
            "Menu Bar"});
            this.comboBoxSystemColor.Location = new System.Drawing.Point(24, 54);
            this.comboBoxSystemColor.Name = "comboBoxSystemColor";
            this.comboBoxSystemColor.Size = new System.Drawing.Size(160, 21);
            this.comboBoxSystemColor.TabIndex = 10;
            this.comboBoxSystemColor.Visible = false;
            // 
            // panelColor
            // 
            this.panelColor.BackColor = System.Drawing.Color.White;
            this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColor.Location = new System.Drawing.Point(24, 54);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(64, 64);
            this.panelColor.TabIndex = 9;
            this.panelColor.Visible = false;
            this.panelColor.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // editColorMods1
            // 
            this.editColorMods1.ColorModifications = new Theme_Builder.ColorMods();
            this.editColorMods1.Location = new System.Drawing.Point(0, 124);
            this.editColorMods1.Name = "editColorMods1";
            this.editColorMods1.Size = new System.Drawing.Size(281, 233);
            this.editColorMods1.TabIndex = 11;
            // 
            // EditColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editColorMods1);
            this.Controls.Add(this.comboBoxSystemColor);
            this.Controls.Add(this.panelColor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxColorChooser);
            this.Name = "EditColor";
            this.Size = new System.Drawing.Size(271, 357);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxColorChooser;
        private System.Windows.Forms.ComboBox comboBoxSystemColor;
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private EditColorMods editColorMods1;

    }
}
