using System.Windows.Forms;

namespace Theme_Builder
{
    public class PanelNoBackground : Panel
    {
        /// <summary>
        /// Skipping the base call means BackColor and BackgroundImage are never drawn.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) // Disable background painting to allow easy transparency       
        {
        }
    }
}
