namespace Telviro.Common.Components.Messages
{
    /// <summary>
    /// Komunikat wiadomo¶ci typu YesNoCancelQuestion.
    /// </summary>
    public class CMessage_YesNoCancelQuestion : CMessage
    {
        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Nastêpuje ustawienie:
        /// - nStyle    na eYesNoCancelQuestion
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// </summary>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci. Je¶li nie jest NULL, to tre¶æ jest pokazana tylko po naci¶niêciu przycisku Details</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage_YesNoCancelQuestion(string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : base((short)CMessage.EStyle.eYesNoCancelQuestion, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
        }

        /// <summary>
        /// Nastêpuje ustawienie:
        /// - nStyle    na eYesNoCancelQuestion
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// - m_sMessageId na i_sMessageId
        /// - m_bGenerateServerEvents na true
        /// </summary>
        /// <param name="i_sMessageId">Identyfikator komunikatu.</param>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci. Je¶li nie jest NULL, to tre¶æ jest pokazana tylko po naci¶niêciu przycisku Details</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage_YesNoCancelQuestion(string i_sMessageId, string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : base(i_sMessageId, true, (short)CMessage.EStyle.eYesNoCancelQuestion, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
        }

        /// <summary>
        /// Nastêpuje ustawienie:
        /// - nStyle    na eYesNoCancelQuestion
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// - m_sMessageId na i_sMessageId
        /// - m_bGenerateServerEvents na i_bGenerateServerEvents
        /// </summary>
        /// <param name="i_sMessageId">Identyfikator komunikatu.</param>
        /// <param name="i_bGenerateServerEvents">Informuje, czy po wyst±pieniu komunikatu wyzwolona ma byæ obs³uga w jak w przypadku ShowWarningsAndSaveServerEvents.</param>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci. Je¶li nie jest NULL, to tre¶æ jest pokazana tylko po naci¶niêciu przycisku Details</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage_YesNoCancelQuestion(string i_sMessageId, bool i_bGenerateServerEvents, string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : base(i_sMessageId, i_bGenerateServerEvents, (short)CMessage.EStyle.eYesNoCancelQuestion, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
        }
        #endregion ---------------------------------------------------------------------
    }
}
