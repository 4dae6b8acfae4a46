/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
namespace Theme_Builder.Utility
{
    class ErrorLog
    {
        #region Public Functions
        public ErrorLog()
        {
        }
        #endregion Public Functions

    }
}
