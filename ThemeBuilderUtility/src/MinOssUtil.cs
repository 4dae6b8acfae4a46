/*
 * Supplies a default office style sheet, deserialized from an embedded resource string on first
 * request and cached in a static field, and substitutes it for any style sheet that is null or has
 * no theme elements.
 */
using System.IO;
using System.Xml.Serialization;
using OfficeOpenXMLInterop;


namespace Theme_Builder.Utility
{
    public class MinOssUtil
    {
        static CT_OfficeStyleSheet baseTheme;
        public MinOssUtil()
        { }

        #region functions called by organizational routines
        public static CT_OfficeStyleSheet GetBaseStyleSheet()
        {
            try
            {
                // A failed load is swallowed and leaves the cache null, so the next call tries
                // again.
                if (baseTheme == null)
                {
                    TextReader tr = new StringReader(Theme_Builder.Utility.Properties.Resources.BaseOSS);
                    XmlSerializer xs = new XmlSerializer(typeof(CT_OfficeStyleSheet));
                    baseTheme = (CT_OfficeStyleSheet)xs.Deserialize(tr);
                }
            }
            catch { }
            return baseTheme;
        }

        public static CT_OfficeStyleSheet VerifyComplete(CT_OfficeStyleSheet checkStyleSheet)
        {
            //pull base style sheet needed
            if (baseTheme == null)
            {
                GetBaseStyleSheet();
            }
            //use base style sheet if we don't have a valid document
            if (checkStyleSheet == null || checkStyleSheet.themeElements == null)
            {
                // The cached default is itself null here if the resource failed to load.
                return baseTheme;
            }

            return checkStyleSheet;
        }
        #endregion functions called by organizational routines
    }
}
