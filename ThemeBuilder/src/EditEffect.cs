/*
 * Edits a theme effect list through a list box that holds the effect objects themselves, at most
 * one of each of five kinds when added through the combo box. The EffectList property converts
 * between that list and a CT_EffectList. Adding creates a default effect of the kind chosen in the
 * combo box. Editing opens a kind-specific dialog and swaps the result into the list. The event
 * handlers keep the Add, Edit and Remove buttons in step with the combo box selection, the list
 * selection and the list contents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Thm = OfficeOpenXMLInterop;

namespace Theme_Builder
{
    public partial class EditEffect : UserControl
    {
        public EditEffect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text is routed to the bold heading label, so setting the control's Text changes the
        /// caption shown above the list.
        /// </summary>
        public override string Text
        {
            get
            {
                return labelName.Text;
            }
            set
            {
                labelName.Text = value;
            }
        }

        /// <summary>
        /// The getter builds a new CT_EffectList on each call by matching each list item's exact
        /// runtime type against the five effect classes; items of any other type are skipped, and
        /// an empty list yields a fresh result with no field assigned.
        /// </summary>
        public Thm.CT_EffectList EffectList
        {
            get
            {
                Thm.CT_EffectList result = new Thm.CT_EffectList();
                foreach (Object o in this.listBoxEffects.Items)
                {
                    if (o.GetType() == typeof(Thm.CT_OuterShadowEffect))
                    {
                        result.outerShdw = (Thm.CT_OuterShadowEffect)o;
                    }
                    else if (o.GetType() == typeof(Thm.CT_InnerShadowEffect))
                    {
                        result.innerShdw = (Thm.CT_InnerShadowEffect)o;
                    }
                    else if (o.GetType() == typeof(Thm.CT_GlowEffect))
                    {
                        result.glow = (Thm.CT_GlowEffect)o;
                    }
                    else if (o.GetType() == typeof(Thm.CT_ReflectionEffect))
                    {
                        result.reflection = (Thm.CT_ReflectionEffect)o;
                    }
                    else if (o.GetType() == typeof(Thm.CT_SoftEdgesEffect))
                    {
                        result.softEdge = (Thm.CT_SoftEdgesEffect)o;
                    }
                }
                return result;
            }
            set
            {
                // The list is cleared before the null check, so assigning null leaves the control
                // with an empty list.
                this.listBoxEffects.Items.Clear();
                if (value == null)
                {
                    return;
                }
                // Non-null fields are added in a fixed order: outer shadow, inner shadow, glow,
                // reflection, soft edge.
                if (value.outerShdw != null)
                {
                    this.listBoxEffects.Items.Add(value.outerShdw);
                }
                if (value.innerShdw != null)
                {
                    this.listBoxEffects.Items.Add(value.innerShdw);
                }
                if (value.glow != null)
                {
                    this.listBoxEffects.Items.Add(value.glow);
                }
                if (value.reflection != null)
                {
                    this.listBoxEffects.Items.Add(value.reflection);
                }
                if (value.softEdge != null)
                {
                    this.listBoxEffects.Items.Add(value.softEdge);
                }
            }
        }

        private void comboBoxEffectsAvailable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Add starts disabled and ends enabled only when a kind is chosen and no list item
            // already has that kind's runtime type.
            this.buttonAddEffect.Enabled = false;

            // SelectedIndex is -1 after the add and remove handlers reset the combo box, so Add
            // ends disabled in that case.
            if (this.comboBoxEffectsAvailable.SelectedIndex >= 0)
            {
                this.buttonAddEffect.Enabled = true;
                // The starting value is the type of Type.Missing, which no list item has, so combo
                // text that matches no case below never disables the button.
                Type t = Type.Missing.GetType();
                // These strings must match the designer's combo item texts exactly; a new effect
                // kind needs a case here, in the add handler, in the edit handler and in both
                // EffectList accessors.
                switch (this.comboBoxEffectsAvailable.SelectedItem.ToString())
                {
                    case "Outer Shadow":
                        t = typeof(Thm.CT_OuterShadowEffect);
                        break;
                    case "Inner Shadow":
                        t = typeof(Thm.CT_InnerShadowEffect);
                        break;
                    case "Glow":
                        t = typeof(Thm.CT_GlowEffect);
                        break;
                    case "Reflection":
                        t = typeof(Thm.CT_ReflectionEffect);
                        break;
                    case "Soft Edges":
                        t = typeof(Thm.CT_SoftEdgesEffect);
                        break;
                }
                foreach (Object o in this.listBoxEffects.Items)
                {
                    if (o.GetType() == t)
                    {
                        // can't add, already in there
                        this.buttonAddEffect.Enabled = false;
                    }
                }
            }
        }

        private void buttonRemoveEffect_Click(object sender, EventArgs e)
        {
            if (this.listBoxEffects.SelectedItem != null)
            {
                // Remove is given the selected object, and the list removes that object.
                this.listBoxEffects.Items.Remove(this.listBoxEffects.SelectedItem);
                this.buttonRemoveEffect.Enabled = false;
                this.buttonEditEffect.Enabled = false;
                // Resetting the combo box raises its SelectedIndexChanged, which disables Add, so
                // the user must choose a kind again and the duplicate check runs against the
                // shortened list.
                this.comboBoxEffectsAvailable.SelectedIndex = -1;
            }
        }

        private void listBoxEffects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only enables the buttons; they are disabled again in the remove
            // handler.
            if (this.listBoxEffects.SelectedItem != null)
            {
                this.buttonEditEffect.Enabled = true;
                this.buttonRemoveEffect.Enabled = true;
            }
        }

        private void buttonAddEffect_Click(object sender, EventArgs e)
        {
            if (this.comboBoxEffectsAvailable.SelectedItem != null)
            {
                // Each case adds a new effect with default settings; nothing here checks for
                // duplicates, which relies on the combo handler having disabled Add.
                switch(this.comboBoxEffectsAvailable.SelectedItem.ToString())
                {
                    case "Outer Shadow":
                        Thm.CT_OuterShadowEffect outerShadow = new Thm.CT_OuterShadowEffect();
                        outerShadow.srgbClr = new Thm.CT_SRgbColor();
                        outerShadow.srgbClr.val = Converters.ColorToByteRGB(System.Drawing.Color.Black);
                        outerShadow.srgbClr.alpha = new Thm.CT_PositiveFixedPercentage();
                        // DrawingML percentages count 100000 as 100%, so 75000 makes the default
                        // shadow colour 75% opaque black.
                        outerShadow.srgbClr.alpha.val = 75000;
                        this.listBoxEffects.Items.Add(outerShadow);
                        break;
                    case "Inner Shadow":
                        Thm.CT_InnerShadowEffect innerShadow = new Thm.CT_InnerShadowEffect();
                        innerShadow.srgbClr = new Thm.CT_SRgbColor();
                        innerShadow.srgbClr.val = Converters.ColorToByteRGB(System.Drawing.Color.Black);
                        innerShadow.srgbClr.alpha = new Thm.CT_PositiveFixedPercentage();
                        innerShadow.srgbClr.alpha.val = 75000;
                        this.listBoxEffects.Items.Add(innerShadow);
                        break;
                    case "Glow":
                        Thm.CT_GlowEffect glow = new Thm.CT_GlowEffect();
                        glow.schemeClr = new Thm.CT_SchemeColor();
                        // The glow colour is a scheme reference to bg1 rather than a fixed RGB
                        // value, so it follows the theme's first background colour.
                        glow.schemeClr.val = Thm.ST_SchemeColorVal.bg1;
                        this.listBoxEffects.Items.Add(glow);
                        break;
                    case "Reflection":
                        Thm.CT_ReflectionEffect reflection = new Thm.CT_ReflectionEffect();
                        // Reflection and soft edges get only what their constructors set.
                        this.listBoxEffects.Items.Add(reflection);
                        break;
                    case "Soft Edges":
                        Thm.CT_SoftEdgesEffect softEdges = new Thm.CT_SoftEdgesEffect();
                        this.listBoxEffects.Items.Add(softEdges);
                        break;
                }
                // Clearing the combo selection disables Add through its handler, so a second click
                // cannot add the same kind again.
                comboBoxEffectsAvailable.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Dispatches on the exact runtime type of the selected item to the matching dialog; Cancel
        /// or any result other than OK leaves the list untouched.
        /// </summary>
        private void buttonEditEffect_Click(object sender, EventArgs e)
        {
            Object selected = listBoxEffects.SelectedItem;
            if (selected == null)
            {
                return;
            }
            if (selected.GetType() == typeof(Thm.CT_OuterShadowEffect))
            {
                EditOuterShadow eosForm = new EditOuterShadow();
                eosForm.OuterShadow = (Thm.CT_OuterShadowEffect)selected;
                if (eosForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Inserting before removing keeps the item's place: with the selection at
                    // index 2, the insert pushes the old item to 3, Remove drops it, and the new
                    // item sits at 2.
                    int location = this.listBoxEffects.SelectedIndex;
                    this.listBoxEffects.Items.Insert(location, eosForm.OuterShadow);
                    this.listBoxEffects.Items.Remove(selected);
                    // Restoring the index raises the list's SelectedIndexChanged, which keeps Edit
                    // and Remove enabled for the replaced item.
                    this.listBoxEffects.SelectedIndex = location;
                }
            }
            else if (selected.GetType() == typeof(Thm.CT_InnerShadowEffect))
            {
                EditInnerShadow eisForm = new EditInnerShadow();
                eisForm.InnerShadow = (Thm.CT_InnerShadowEffect)selected;
                if (eisForm.ShowDialog(this) == DialogResult.OK)
                {
                    int location = this.listBoxEffects.SelectedIndex;
                    // Same insert, remove and reselect steps as the outer shadow branch, using the
                    // object the inner shadow dialog returns.
                    this.listBoxEffects.Items.Insert(location, eisForm.InnerShadow);
                    this.listBoxEffects.Items.Remove(selected);
                    this.listBoxEffects.SelectedIndex = location;
                }
            }
            else if (selected.GetType() == typeof(Thm.CT_GlowEffect))
            {
                EditGlow egForm = new EditGlow();
                egForm.Glow = (Thm.CT_GlowEffect)selected;
                if (egForm.ShowDialog(this) == DialogResult.OK)
                {
                    int location = this.listBoxEffects.SelectedIndex;
                    // Same replace-in-place steps, using the glow dialog's result.
                    this.listBoxEffects.Items.Insert(location, egForm.Glow);
                    this.listBoxEffects.Items.Remove(selected);
                    this.listBoxEffects.SelectedIndex = location;
                }
            }
            else if (selected.GetType() == typeof(Thm.CT_SoftEdgesEffect))
            {
                EditSoftEdge eseForm = new EditSoftEdge();
                eseForm.SoftEdge = (Thm.CT_SoftEdgesEffect)selected;
                if (eseForm.ShowDialog(this) == DialogResult.OK)
                {
                    int location = this.listBoxEffects.SelectedIndex;
                    // Same replace-in-place steps, using the soft edge dialog's result.
                    this.listBoxEffects.Items.Insert(location, eseForm.SoftEdge);
                    this.listBoxEffects.Items.Remove(selected);
                    this.listBoxEffects.SelectedIndex = location;
                }
            }
            else if (selected.GetType() == typeof(Thm.CT_ReflectionEffect))
            {
                EditReflection erForm = new EditReflection();
                erForm.Reflection = (Thm.CT_ReflectionEffect)selected;
                if (erForm.ShowDialog(this) == DialogResult.OK)
                {
                    int location = this.listBoxEffects.SelectedIndex;
                    // Same replace-in-place steps, using the reflection dialog's result.
                    this.listBoxEffects.Items.Insert(location, erForm.Reflection);
                    this.listBoxEffects.Items.Remove(selected);
                    this.listBoxEffects.SelectedIndex = location;
                }
            }
        }

        private void listBoxEffects_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected reaches the edit handler's early return, so
            // nothing opens.
            this.buttonEditEffect_Click(sender, e);
        }
    }
}
