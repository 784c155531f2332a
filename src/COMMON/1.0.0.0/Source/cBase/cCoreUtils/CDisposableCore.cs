using System;

namespace Telviro.Common.Base.CoreUtils
{
    /// <summary>
    /// Bazowa implementacja IDisposable: Dispose() i destruktor wołają Dispose(bool).
    /// </summary>
    public abstract class CDisposableCore : IDisposable
    {
        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Destruktor, uwalnia tylko zasoby niezarządzane.
        /// </summary>
        ~CDisposableCore()
        {
            Dispose(false);
        }
        #endregion ---------------------------------------------------------------------

        #region IDisposable Members ----------------------------------------------------
        /// <summary>
        /// Uwalnia zasoby.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Uwalnia zasoby.
        /// </summary>
        /// <param name="i_bDisposing">Informuje, czy wywołana została metoda Dispose, czy też destruktor.</param>
        protected abstract void Dispose(bool i_bDisposing);
        #endregion ---------------------------------------------------------------------
    }
}
