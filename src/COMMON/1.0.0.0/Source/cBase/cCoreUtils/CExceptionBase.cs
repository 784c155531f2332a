using System;

namespace Telviro.Common.Base.CoreUtils
{
    /// <summary>
    /// Bazowy wyjątek błędów samej aplikacji (CExceptionFilter rejestruje je jako błąd, a nie błąd krytyczny).
    /// </summary>
    public class CExceptionBase : Exception
    {
        /// <summary>
        /// Tworzy wyjątek z treścią i_sMessage.
        /// </summary>
        /// <param name="i_sMessage">Treść wyjątku.</param>
        public CExceptionBase(string i_sMessage)
            : base(i_sMessage)
        {
        }
    }
}
