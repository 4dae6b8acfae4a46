using OfficeOpenXMLInterop;
using System.Threading;

   
namespace Theme_Builder.Utility
{
    public class OpenSave
    {
        string filename;

        static OpenSave instance = null;
        /// <summary>
        /// Guards lazy creation of the single shared instance.
        /// </summary>
        static Mutex instanceMtx = new Mutex();
        /// <summary>
        /// Per-instance lock, separate from the instance-creation mutex.
        /// </summary>
        Mutex readWriteMtx = new Mutex();
        private OpenSave() { filename = null; }

        #region Accessors
        public OpenSave Instance
        {
            get
            {
                // Creation happens under the mutex so concurrent callers receive the same object.
                if (instanceMtx.WaitOne())
                {
                    if (instance == null) instance = new OpenSave();
                }
                instanceMtx.ReleaseMutex();
                return instance;
            }
        }
        #endregion Accessors
        #region Public Functions
        public CT_OfficeStyleSheet ReadTheme(string filename)
        {
            return null;
        }

        public void WriteTheme(string filename, CT_OfficeStyleSheet styleSheet)
        {
        }
        #endregion Public Functions
    }
}
