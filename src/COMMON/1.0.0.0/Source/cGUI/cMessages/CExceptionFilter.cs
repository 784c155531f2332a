using System;
using System.Resources;
using Telviro.Common.Base.CoreUtils;
using Telviro.Common.Base.Utils;
using Telviro.Interfaces.Common.Base.Utils;
using Telviro.Interfaces.Common.Components.Messages;

namespace Telviro.Common.Components.Messages
{
    /// <summary>
    /// Filtr obs³ugi wyj¹tków
    /// </summary>
    public class CExceptionFilter : IExceptionFilter
    {
        #region Ctor/dtor --------------------------------------------------------------

        /// <summary>
        /// Tworzy obiekt do rejestracji, przechwyconych przez filtr wyj¹tków w dzienniku zdarzeñ aplikacji.
        /// </summary>
        /// <param name="i_oAppLogCore">Obiekt rejestruj¹cy wpisy w dzienniku zdarzeñ aplikacji.</param>
        /// <param name="i_sLogGroupName">Nazwa grupy rejestracji.</param>
        /// <param name="i_sLogSubGroupName">Nazwa podgrupy grupy rejestracji.</param>
        /// <remarks>Je¿eli nie bêdzie podany w Metodach HandleException logParam lub podany jako NULL to zostanie zarejestrowany string.Empty</remarks>
        public CExceptionFilter(IApplicationLogCore i_oAppLogCore, string i_sLogGroupName, string i_sLogSubGroupName)
        {
            // When no log core is given, m_oLog stays null and LogException returns without
            // writing anything. HandleException still translates the exception into a message.
            if (null != i_oAppLogCore)
            {
                // The base name has to match the Messages resource embedded in this assembly. The
                // log entries written by LogException name their key from this set.
                ResourceManager oResMgr = new ResourceManager("Telviro.Common.Components.Messages.Messages", System.Reflection.Assembly.GetExecutingAssembly());

                m_oLog = new CApplicationLog(oResMgr, i_oAppLogCore, i_sLogGroupName, i_sLogSubGroupName);
            }
        }

        /// <summary>
        /// Ustawia m_bIgnoreThreadAbortException na true.
        /// </summary>
        protected void Ctor_IgnoreThreadAbortException()
        {
            // The flag starts false, so ThreadAbortException is logged and translated like any
            // other exception. Only a derived class can turn the ignoring on.
            m_bIgnoreThreadAbortException = true;
        }

        #endregion ---------------------------------------------------------------------

        #region IExceptionFilter Members -----------------------------------------------
        /// <summary>
        /// Procedura obs³ugi wyj¹tku.
        /// </summary>
        /// <param name="i_oException">Wyj¹tek.</param>
        /// <param name="i_sExceptionTrapId">Zrozumia³y w kontek¶cie danej aplikacji identyfikator okre¶laj±cy miejsce w kodzie, gdzie wyj¹tek by³ przechwycony. <see cref="CApplicationExceptionId">Identyfikacja sekcji try/catch</see></param>
        /// <param name="i_oLogParam">Param. przekazywany do dziennika zdarzeñ aplikacji (pole // p_oParam).</param>
        /// <remarks>
        /// Implementacja tej metody zweryfikuje czy wyj¹tkiem jest ThreadAbortException, je¶li tak zwraca NULL.
        /// Je¿eli nie to docelowo wykona akcjê obs³ugi wyj¹tku z parametrem i_oException.
        /// </remarks>
        public IMessage HandleException(Exception i_oException, string i_sExceptionTrapId, object i_oLogParam)
        {
            CUfxAssert.IsNotNull(i_oException);
            CUfxAssert.StringNotEmpty(i_sExceptionTrapId);

            // The explicit check comes after the assert so a null exception never reaches
            // TranslateException, which reads i_oException.Message.
            if (null == i_oException)
                return new CMessage_Null("", "");

            if (m_bIgnoreThreadAbortException)
            {
                // The caller gets null here, not a message. The exception is neither logged nor
                // translated.
                if (i_oException is System.Threading.ThreadAbortException)
                    return null;
            }
            // loggowanie wyj¹tku
            LogException(i_oException, i_sExceptionTrapId, i_oLogParam);
            // Logging runs before translation. LogException catches everything it throws, so a
            // failing log never stops the message from being built.
            return TranslateException(i_oException);
        }
        #endregion ---------------------------------------------------------------------

        #region Public and Protected Members -------------------------------------------
        /// <summary>
        /// T³umaczy dowolny wyj¹tek na komunikat.
        /// </summary>
        /// <param name="i_oException"></param>
        /// <returns></returns>
        protected virtual CMessage TranslateException(Exception i_oException)
        {
            // Every exception becomes a fatal error whose text is the exception's Message. The
            // caption comes from CMessage_FatalError's resource default.
            return new CMessage_FatalError(i_oException.Message);
        }
        /// <summary>
        /// Okre¶la potrzebê zalogowania wyj¹tku zawartego wewn±trz wyj¹tku CFatalError
        /// jako b³êdu (true), a nie informacji (false).
        /// </summary>
        /// <param name="i_oException"></param>
        /// <returns></returns>
        protected virtual bool LogMessageAsFatalError(Exception i_oException)
        {
            CUfxAssert.IsNotNull(i_oException);

            // A null exception counts as fatal.
            if (null == i_oException)
                return true;
            // CExceptionBase and its subclasses go to LogError. Every other exception type goes to
            // LogFatalError.
            if (i_oException is CExceptionBase)
                return false;

            return true;
        }
        #endregion ---------------------------------------------------------------------

        #region Private Members --------------------------------------------------------
        /// <summary>
        /// Rejestruje wyj¹tek w dzienniku zdarzeñ aplikacji.
        /// </summary>
        /// <param name="i_oException"></param>
        /// <param name="i_sExceptionTrapId"></param>
        /// <param name="i_oLogParam"></param>
        private void LogException(Exception i_oException, string i_sExceptionTrapId, object i_oLogParam)
        {
            // Any failure while logging is handed to CExceptionSink and goes no further, so
            // HandleException never throws because of the log.
            try
            {
                CUfxAssert.IsNotNull(i_oException);

                if (null == i_oException) 
                    return;

                if (null == m_oLog)
                    return;

                string sLogParam = "";
                // A ToString that throws is reported on its own, and the entry is still written
                // with an empty parameter.
                try
                {
                    if (null != i_oLogParam)
                        sLogParam = i_oLogParam.ToString();
                }
                catch (Exception exInner)
                {
                    CExceptionSink.LogException(exInner);
                }

                bool bFatal = LogMessageAsFatalError(i_oException);

                if (bFatal)
                {
                    // Both severities use the same resource key with the arguments in the same
                    // order: trap id, exception message, parameter text.
                    m_oLog.LogFatalError("IDS_LOG_EXCEPTION_FILTER_3", i_sExceptionTrapId,
                           i_oException.Message, sLogParam);
                }
                else
                {
                    m_oLog.LogError("IDS_LOG_EXCEPTION_FILTER_3", i_sExceptionTrapId,
                       i_oException.Message, sLogParam);
                }
            }
            catch (Exception exInner)
            {
                CExceptionSink.LogException(exInner);
            }
        }

        #endregion ---------------------------------------------------------------------

        #region Private Data -----------------------------------------------------------
        /// <summary> obiekt ApplicationLog do zapisywania w dzienniku aplikacji </summary>
        private readonly CApplicationLog m_oLog;
        /// <summary> czy ignorowaæ ThreadAbortException </summary>
        private bool m_bIgnoreThreadAbortException;
        #endregion ---------------------------------------------------------------------
    }
}
