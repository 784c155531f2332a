using System;
using System.Diagnostics;

namespace Telviro.Common.Base.CoreUtils
{
    /// <summary>
    /// Ostatnie miejsce zgłoszenia wyjątku, który wystąpił podczas rejestrowania innego wyjątku.
    /// </summary>
    public static class CExceptionSink
    {
        /// <summary>
        /// Zgłasza wyjątek przez System.Diagnostics.Trace; nigdy nie rzuca wyjątku.
        /// </summary>
        /// <param name="i_oException">Wyjątek.</param>
        public static void LogException(Exception i_oException)
        {
            try
            {
                Trace.TraceError("Exception while logging: {0}", i_oException);
            }
            catch
            {
            }
        }
    }
}
