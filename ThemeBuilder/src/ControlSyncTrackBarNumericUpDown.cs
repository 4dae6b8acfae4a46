/*
 * Keeps a track bar and a numeric up-down on one value: SyncControls writes the given value into
 * whichever control differs from it.
 */
using System.Windows.Forms;
using System.Threading;

namespace Theme_Builder
{
    class ControlSyncTrackBarNumericUpDown
    {
        private Mutex mtx;
        private TrackBar trackBar;
        private NumericUpDown numericUpDown;

        public ControlSyncTrackBarNumericUpDown(TrackBar trackBarIn, NumericUpDown numericUpDownIn)
        {
            mtx = new Mutex();
            trackBar = trackBarIn;
            numericUpDown = numericUpDownIn;
        }

        public void SyncControls(decimal value)
        {
            // A Mutex can be re-entered by its owning thread, so a nested call on the same thread
            // does not block.
            mtx.WaitOne();
            // The track bar holds integers, so the cast truncates: 3.7 gives 3 there, while the
            // up-down keeps 3.7.
            if (trackBar.Value != ((int) value))
            {
                trackBar.Value = (int) value;
            }
            if (numericUpDown.Value != value)
            {
                numericUpDown.Value = value;
            }
            mtx.ReleaseMutex();
        }
    }
}
