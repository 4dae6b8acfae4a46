namespace Theme_Builder
{
    partial class EditEffect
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxEffectsAvailable = new System.Windows.Forms.ComboBox();
            this.buttonAddEffect = new System.Windows.Forms.Button();
            this.listBoxEffects = new System.Windows.Forms.ListBox();
            this.buttonEditEffect = new System.Windows.Forms.Button();
            this.buttonRemoveEffect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(3, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(70, 15);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Effect List";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Add Effect:";
            // 
            // comboBoxEffectsAvailable
            // 
            this.comboBoxEffectsAvailable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEffectsAvailable.FormattingEnabled = true;
            this.comboBoxEffectsAvailable.Items.AddRange(new object[] {
            "Outer Shadow",
            "Inner Shadow",
            "Glow",
            "Reflection",
            "Soft Edges"});
            this.comboBoxEffectsAvailable.Location = new System.Drawing.Point(79, 24);
            this.comboBoxEffectsAvailable.Name = "comboBoxEffectsAvailable";
            this.comboBoxEffectsAvailable.Size = new System.Drawing.Size(120, 21);
            this.comboBoxEffectsAvailable.TabIndex = 2;
            this.comboBoxEffectsAvailable.SelectedIndexChanged += new System.EventHandler(this.comboBoxEffectsAvailable_SelectedIndexChanged);
            // 
            // buttonAddEffect
            // 
            this.buttonAddEffect.Enabled = false;
            this.buttonAddEffect.Location = new System.Drawing.Point(205, 22);
            this.buttonAddEffect.Name = "buttonAddEffect";
            this.buttonAddEffect.Size = new System.Drawing.Size(61, 23);
            this.buttonAddEffect.TabIndex = 3;
            this.buttonAddEffect.Text = "Add";
            this.buttonAddEffect.UseVisualStyleBackColor = true;
            this.buttonAddEffect.Click += new System.EventHandler(this.buttonAddEffect_Click);
            // 
            // listBoxEffects
            // 
            this.listBoxEffects.FormattingEnabled = true;
            this.listBoxEffects.Location = new System.Drawing.Point(79, 64);
            this.listBoxEffects.Name = "listBoxEffects";
            this.listBoxEffects.ScrollAlwaysVisible = true;
            this.listBoxEffects.Size = new System.Drawing.Size(120, 69);
            this.listBoxEffects.TabIndex = 4;
            this.listBoxEffects.DoubleClick += new System.EventHandler(this.listBoxEffects_DoubleClick);
            this.listBoxEffects.SelectedIndexChanged += new System.EventHandler(this.listBoxEffects_SelectedIndexChanged);
            // 
            // buttonEditEffect
            // 
            this.buttonEditEffect.Enabled = false;
            this.buttonEditEffect.Location = new System.Drawing.Point(205, 64);
            this.buttonEditEffect.Name = "buttonEditEffect";
            this.buttonEditEffect.Size = new System.Drawing.Size(61, 23);
            this.buttonEditEffect.TabIndex = 5;
            this.buttonEditEffect.Text = "Edit";
            this.buttonEditEffect.UseVisualStyleBackColor = true;
            this.buttonEditEffect.Click += new System.EventHandler(this.buttonEditEffect_Click);
            // 
            // buttonRemoveEffect
            // 
            this.buttonRemoveEffect.Enabled = false;
            this.buttonRemoveEffect.Location = new System.Drawing.Point(205, 93);
            this.buttonRemoveEffect.Name = "buttonRemoveEffect";
            this.buttonRemoveEffect.Size = new System.Drawing.Size(61, 23);
            this.buttonRemoveEffect.TabIndex = 6;
            this.buttonRemoveEffect.Text = "Remove";
            this.buttonRemoveEffect.UseVisualStyleBackColor = true;
            this.buttonRemoveEffect.Click += new System.EventHandler(this.buttonRemoveEffect_Click);
            // 
            // EditEffect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRemoveEffect);
            this.Controls.Add(this.buttonEditEffect);
            this.Controls.Add(this.listBoxEffects);
            this.Controls.Add(this.buttonAddEffect);
            this.Controls.Add(this.comboBoxEffectsAvailable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelName);
            this.Name = "EditEffect";
            this.Size = new System.Drawing.Size(302, 152);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxEffectsAvailable;
        private System.Windows.Forms.Button buttonAddEffect;
        private System.Windows.Forms.ListBox listBoxEffects;
        private System.Windows.Forms.Button buttonEditEffect;
        private System.Windows.Forms.Button buttonRemoveEffect;
    }
}
