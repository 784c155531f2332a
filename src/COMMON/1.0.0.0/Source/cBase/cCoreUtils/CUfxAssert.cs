using System.Diagnostics;

namespace Telviro.Common.Base.CoreUtils
{
    /// <summary>
    /// Asercje frameworka. Niespełniona asercja jest zgłaszana przez System.Diagnostics.Trace,
    /// po czym metoda wraca: nie rzuca wyjątku i nie kończy procesu, bo wywołujący sam obsługuje ten przypadek.
    /// </summary>
    public static class CUfxAssert
    {
        #region Public Methods ---------------------------------------------------------
        /// <summary>
        /// Sprawdza, czy obiekt nie jest NULL.
        /// </summary>
        /// <param name="i_oObject">Sprawdzany obiekt.</param>
        public static void IsNotNull(object i_oObject)
        {
            if (null == i_oObject)
                Report("Object is null");
        }

        /// <summary>
        /// Sprawdza, czy napis nie jest NULL ani pusty.
        /// </summary>
        /// <param name="i_sString">Sprawdzany napis.</param>
        public static void StringNotEmpty(string i_sString)
        {
            StringNotEmpty(i_sString, "String is empty");
        }

        /// <summary>
        /// Sprawdza, czy napis nie jest NULL ani pusty.
        /// </summary>
        /// <param name="i_sString">Sprawdzany napis.</param>
        /// <param name="i_sMessage">Treść zgłaszana, gdy napis jest pusty.</param>
        public static void StringNotEmpty(string i_sString, string i_sMessage)
        {
            if (string.IsNullOrEmpty(i_sString))
                Report(i_sMessage);
        }

        /// <summary>
        /// Zgłasza warunek, który nie powinien wystąpić.
        /// </summary>
        /// <param name="i_sFormat">Format treści.</param>
        /// <param name="i_aArgs">Parametry formatu.</param>
        public static void Impossible(string i_sFormat, params object[] i_aArgs)
        {
            Report(string.Format(i_sFormat, i_aArgs));
        }
        #endregion ---------------------------------------------------------------------

        #region Private Methods --------------------------------------------------------
        private static void Report(string i_sMessage)
        {
            Trace.TraceError("Assertion failed: {0}", i_sMessage);
        }
        #endregion ---------------------------------------------------------------------
    }
}
