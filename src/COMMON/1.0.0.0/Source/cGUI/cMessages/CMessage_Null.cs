namespace Telviro.Common.Components.Messages
{
    /// <summary>
    /// Komunikat pusty (styl eNull), generowany wewnętrznie; kanał niczego nie wyświetla i zwraca eOK.
    /// </summary>
    public class CMessage_Null : CMessage
    {
        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Następuje ustawienie:
        /// - nStyle    na eNull
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// </summary>
        /// <param name="i_sCaption">Tytuł wiadomości.</param>
        /// <param name="i_sMessage">Treść wiadomości.</param>
        internal CMessage_Null(string i_sCaption, string i_sMessage)
            : base((short)CMessage.EStyle.eNull, i_sCaption, i_sMessage, null, true)
        {
        }
        #endregion ---------------------------------------------------------------------
    }
}
