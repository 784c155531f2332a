using System;
using Telviro.Common.Base.CoreUtils;
using Telviro.Interfaces.Common.Components.Messages;

namespace Telviro.Common.Components.Messages
{

    /// <summary>
    /// Komunikat wiadomo¶ci.
    /// </summary>
    public class CMessage : IMessage
    {
        #region Public enums -----------------------------------------------------------
        /// <summary>
        /// Rodzaj wiadomo¶ci.
        /// </summary>
        public enum EStyle : short
        {
            /// <summary>
            /// To jest wiadomo¶æ informacyjna: OK/Escape
            /// </summary>
            eInfo,
            /// <summary>
            /// To jest wiadomo¶æ ostrzegaj±ca: OK/Cancel
            /// </summary>
            eWarning,
            /// <summary>
            /// To jest wiadomo¶æ ostrzegaj±ca tak jak eWarning st±d nazwa ale z logowaniem jako informacja:  OK/Cancel
            /// </summary>
            eWarningInfo,
            /// <summary>
            /// To jest wiadomo¶æ b³êdu: OK/Exit
            /// </summary>
            eError,
            /// <summary>
            /// To jest wiadomo¶æ powa¿nego b³êdu: OK/Exit
            /// </summary>
            eFatalError,
            /// <summary>
            /// To jest wiadomo¶æ ogólnego przeznaczenia: Yes/No/Cancel/OK
            /// </summary>            
            eQuestion,
            /// <summary>
            /// To jest wiadomo¶æ typu Yes/No/Cancel: Yes/No/Cancel 
            /// </summary>            
            eYesNoCancelQuestion,
            /// <summary>
            /// To jest wiadomo¶æ typu Yes/No/Error: (tzn. wiadomo¶æ typu ErrorQuestion) Yes/No/Error 
            /// </summary>            
            eErrorQuestion,            
            /// <summary>
            /// To jest pytanie ostrzegaj±ce: Yes/No 
            /// </summary>            
            eWarningQuestion,            
            /// <summary>
            /// Wiadomo¶æ pusta
            /// </summary>
            eNull = 99
        }
        #endregion ---------------------------------------------------------------------

        #region Private ----------------------------------------------------------------
        /// <summary>
        /// Caption and message start as "" and the constructors require them non-null. Details may
        /// stay null.
        /// </summary>
        private string m_sCaption = "";
        private string m_sMessage = "";
        /// <summary>
        /// The style is kept as a short, not as EStyle, so values outside the enum can be stored
        /// without a cast failing. The console channel asserts on such values.
        /// </summary>
        private readonly short m_nStyle;
        private string m_sDetails;
        private readonly bool m_bGeneratedMessage;
        /// <summary>
        /// The id is readonly but assigned in two chained constructors. The 7-argument constructor
        /// passes false down the chain so no hash id is made before its own value is set.
        /// </summary>
        private readonly string m_sMessageId; // identyfikator komunikatu w kanale.
        /// <summary>
        /// Only the 7-argument constructor sets this flag. Every other constructor leaves it false.
        /// </summary>
        private readonly bool m_bGenerateServerEvents; // czy w razie wyst±pienia komunikatu generowaæ zdarzenia jak w przypadku ShowWarningsAndSaveServerEvents
        #endregion ---------------------------------------------------------------------

        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Nastêpuje ustawienie:
        /// - nStyle    na nStyle
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// </summary>
        /// <param name="i_nStyle">Styl wiadomo¶ci.</param>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci.</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage(short i_nStyle, string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : this(true, i_nStyle, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
        }

        /// <summary>
        /// Nastêpuje ustawienie:
        /// - i_nSyle    na nStyle
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// </summary>
        /// <param name="i_nStyle">Styl wiadomo¶ci.</param>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci.</param>
        /// <param name="i_bGenerateMessageId">Je¶li prawda, nastêpuje ustawienie m_sMessageId = konwersja HashCode(), inaczej nie ustawia nic</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage(bool i_bGenerateMessageId, short i_nStyle, string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : this(i_bGenerateMessageId)
        {

            // Caption and message must not be null. Details are not checked and may be null.
            CUfxAssert.IsNotNull(i_sCaption);
            CUfxAssert.IsNotNull(i_sMessage);

            // The style is stored as given, with no check against EStyle.
            m_nStyle = i_nStyle;
            m_sCaption = i_sCaption;
            m_sMessage = i_sMessage;
            m_sDetails = i_sDetails;
            m_bGeneratedMessage = i_bGeneratedMessage;
        }

        /// <summary>
        /// Nastêpuje tylko wygenerowanie m_sMessageId. 
        /// </summary>
        protected CMessage()
            : this(true)
        {
        }

        /// <summary>
        /// Nastêpuje tyklo ustawienie m_sMessageId.
        /// </summary>
        protected CMessage(bool i_bGenerateMessageId)
        {
            // With false, m_sMessageId stays null unless a later constructor in the chain sets it.
            if (!i_bGenerateMessageId) return;
                // Despite the indentation, this line runs only when generation was requested. The
                // id is the decimal text of this instance's hash code; for example, a hash of
                // 46104728 gives "46104728".
                m_sMessageId = GetHashCode().ToString();
        }

        /// <summary>
        /// Nastêpuje ustawienie:
        /// - m_sMessageId    na i_sMessageId
        /// - nStyle    na nStyle
        /// - m_sCaption na i_sCaption
        /// - m_sMessage na i_sMessage
        /// - m_sDetails na i_sDetails
        /// </summary>
        /// <param name="i_sMessageId">Identyfikator komunikatu.</param>
        /// <param name="i_bGenerateServerEvents">Informuje, czy po wyst±pieniu komunikatu wyzwolona ma byæ obs³uga w jak w przypadku ShowWarningsAndSaveServerEvents.</param>
        /// <param name="i_nStyle">Styl wiadomo¶ci.</param>
        /// <param name="i_sCaption">Tytu³ wiadomo¶ci.</param>
        /// <param name="i_sMessage">Tre¶æ wiadomo¶ci.</param>
        /// <param name="i_sDetails">Szczegó³y wiadomo¶ci.</param>
        /// <param name="i_bGeneratedMessage">Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.</param>
        protected CMessage(string i_sMessageId,  bool i_bGenerateServerEvents, short i_nStyle, string i_sCaption, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
            : this(false, i_nStyle, i_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
        {
            // The given id replaces generation entirely and must be non-empty.
            CUfxAssert.StringNotEmpty(i_sMessageId, "i_sMessageId is empty");
            m_sMessageId = i_sMessageId;
            m_bGenerateServerEvents = i_bGenerateServerEvents;
        }
        #endregion ---------------------------------------------------------------------

        #region IMessageStyle Members --------------------------------------------------
        /// <summary>
        /// Tytu³ wiadomo¶ci.
        /// </summary>
        public virtual string p_sCaption
        {
            // Caption, message and details are virtual so derived messages can compute them.
            // Style, id and the flags are not virtual.
            get
            {
                return m_sCaption;
            }
        }
        /// <summary>
        /// Tre¶æ wiadomo¶ci.
        /// </summary>
        public virtual string p_sMessage
        {
            get
            {
                return m_sMessage;
            }
        }
        /// <summary>
        /// Styl wiadomo¶ci (zobacz EStyle), okre¶la rodzaj wiadomo¶ci.
        /// </summary>
        public short p_nStyle
        {
            get
            {
                return m_nStyle;
            }
        }
        /// <summary>
        /// Szczegó³y wiadomo¶ci.
        /// </summary>
        public virtual string p_sDetails
        {
            get
            {
                return m_sDetails;
            }
        }
        /// <summary>
        /// Informuje, czy ta wiadomo¶æ zosta³a wygenerowana wewnêtrznie a nie przekazana do Ufx jako b³±d.
        /// </summary>
        public bool p_bGeneratedMessage
        {
            get
            {
                return m_bGeneratedMessage;
            }
        }
        /// <summary>
        /// Identyfikator komunikatu w kanale.
        /// </summary>
        public string p_sMessageId
        {
            get { return m_sMessageId; }
        }
        /// <summary>
        /// Informuje, czy po wyst±pieniu komunikatu wyzwolona ma byæ obs³uga w jak w przypadku ShowWarningsAndSaveServerEvents.
        /// </summary>
        public bool p_bGenerateServerEvents
        {
            get { return m_bGenerateServerEvents; }
        }

        /// <summary>
        /// Zmienia wartoæ m_sMessage. 
        /// </summary>
        /// <param name="i_sMessage"></param>
        protected void Ctor_SetMessage(string i_sMessage)
        {
            // The same non-null rule as in the constructors applies when the message is replaced
            // later.
            CUfxAssert.IsNotNull(i_sMessage);
            m_sMessage = i_sMessage;
        }
        /// <summary>
        /// Zmienia wartoæ m_sCaption.
        /// </summary>
        /// <param name="i_sCaption"></param>
        protected void Ctor_SetCaption(string i_sCaption)
        {
            // The caption keeps the same non-null rule as in the constructors.
            CUfxAssert.IsNotNull(i_sCaption);
            m_sCaption = i_sCaption;
        }
        /// <summary>
        /// Zmienia wartoæ m_sDetails.
        /// </summary>
        /// <param name="i_sDetails"></param>
        protected void Ctor_SetDetails(string i_sDetails)
        {
            // Details may be set to null, matching the constructors.
            m_sDetails = i_sDetails;
        }
        #endregion ---------------------------------------------------------------------
    }
}
