namespace Telviro.Common.Components.Messages
{
    /// <summary>
    /// Komunikat wiadomo¶ci typu WarningInfo.
    /// </summary>
    public class CMessage_WarningInfo : CMessage
    {
        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Nastêpuje ustawienie:
        /// - nStyle    na eWarningInfo
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// </summary>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci. Je¶li nie jest NULL, to tre¶æ jest pokazana tylko po naci¶niêciu przycisku Details</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage_WarningInfo(string i_sCaption,  string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : base((short)CMessage.EStyle.eWarningInfo, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
        }

        /// <summary>
        /// Nastêpuje ustawienie:
        /// - nStyle    na eWarningInfo
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// - m_sMessageId na i_sMessageId
        /// </summary>
        /// <param name="i_sMessageId">Identyfikator komunikatu.</param>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci. Je¶li nie jest NULL, to tre¶æ jest pokazana tylko po naci¶niêciu przycisku Details</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        /// <param name="i_bGenerateServerEvents">Informuje, czy po wyst±pieniu komunikatu wyzwolona ma byæ obs³uga w jak w przypadku ShowWarningsAndSaveServerEvents.</param>
        protected CMessage_WarningInfo(string i_sMessageId, bool i_bGenerateServerEvents, string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : base(i_sMessageId, i_bGenerateServerEvents, (short)CMessage.EStyle.eWarningInfo, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
        }
        #endregion ---------------------------------------------------------------------
    }
}
