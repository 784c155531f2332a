using System;
using Telviro.Common.Base.CoreUtils;
using Telviro.Interfaces.Common.Components.Messages;

namespace Telviro.Common.Components.Messages
{

    /// <summary>
    /// Implementuje kana³ komunikatów wy¶wietlaj±cy komunikaty w oknie komunikatu.
    /// </summary>
    public class CMessageChannel : CDisposableCore, IMessageChannel
    {
        #region Contructors -------------------------------------------------------
        /// <summary>
        /// Domy¶lny kontruktor
        /// </summary>
        public CMessageChannel()
        {
        }
        #endregion -----------------------------------------------------------------
        #region IMessageChannel Members --------------------------------------------
        /// <summary>
        /// Wy¶wietla komunikat i zwraca informacjê, wybrane przez u¿ytkownika.
        /// </summary>
        public EMessageResponse ShowMessage(IMessage i_oMessage)
        {
            // The base ShowMessageEx ignores the parameter, so a null here changes nothing unless
            // a subclass overrides ShowMessageEx.
            return ShowMessageInternal(i_oMessage, null);
        }

        /// <summary>
        /// The parameter reaches ShowMessageEx only. The base version does not pass it on to the
        /// Show* methods, so only an override of ShowMessageEx can use it.
        /// </summary>
        public EMessageResponse ShowMessageWithParam(IMessage i_oMessage, Object i_oParam)
        {
            return ShowMessageInternal(i_oMessage, i_oParam);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowInfo(IMessage i_oMessage)
        {
            // Every Show* method here is a placeholder that asserts. A subclass must override each
            // one for every style it can receive. If the assert lets execution continue, eOK is
            // returned.
            CUfxAssert.Impossible("Metoda ShowInfo powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowWarning(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowWarning powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowWarningInfo(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowWarningInfo powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowError(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowError powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowFatalError(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowFatalError powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowQuestion(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowQuestion powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowErrorQuestion(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowErrorQuestion powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowWarningQuestion(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowWarningQuestion powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla nieznany komunikat
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowOther(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowOther powinna byæ przeci±¿ona");
            return EMessageResponse.eOK;
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów CMessagesChannelConsole oraz w oknia CMessageDialog
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected virtual EMessageResponse ShowYesNoCancelQuestion(IMessage i_oMessage)
        {
            CUfxAssert.Impossible("Metoda ShowYesNoCancelQuestion powinna byæ przeci±¿ona");
            // Unlike the other placeholders, this one falls back to eCancel rather than eOK.
            return EMessageResponse.eCancel;
        }
        #endregion -----------------------------------------------------------------
        #region IDisposable Members ------------------------------------------------
        /// <summary>
        /// Uwalnia zasoby.
        /// </summary>
        /// <param name="i_bDisposing">Informuje, czy wywo³ana zosta³a metoda Dispose, 
        /// czy te¿ destruktor. W drugim przypadku nale¿y uwolniæ tylko zasoby niezarz±dzane.
        /// </param>
        /// <seealso cref="IDisposable.Dispose">IDisposable</seealso>
        protected override void Dispose(bool i_bDisposing)
        {
        }
        #endregion -----------------------------------------------------------------
        #region Implementation -----------------------------------------------------
        /// <summary>
        /// Rozdziela wyswietlanie komunikatu 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        protected virtual EMessageResponse ShowMessageEx(IMessage i_oMessage, Object i_oParam)
        {
            CUfxAssert.IsNotNull(i_oMessage);

            // p_nStyle is a short, so each case casts the enum to short. Any value without a case,
            // such as 42, goes to ShowOther. eNull has no case because ShowMessageInternal filters
            // it out first.
            switch (i_oMessage.p_nStyle)
            {
                case (short)CMessage.EStyle.eInfo:
                    return ShowInfo(i_oMessage);
                case (short)CMessage.EStyle.eError:
                    return ShowError(i_oMessage);
                case (short)CMessage.EStyle.eFatalError:
                    return ShowFatalError(i_oMessage);
                case (short)CMessage.EStyle.eWarning:
                    return ShowWarning(i_oMessage);
                case (short)CMessage.EStyle.eWarningInfo:
                    return ShowWarningInfo(i_oMessage);

#pragma warning disable 618
                // eQuestion is marked obsolete. Warning 618 is muted only around this case, so
                // messages that still carry that style keep reaching ShowQuestion.
                case (short)CMessage.EStyle.eQuestion:
                    return ShowQuestion(i_oMessage);
#pragma warning restore 618
                case (short)CMessage.EStyle.eYesNoCancelQuestion:
                    return ShowYesNoCancelQuestion(i_oMessage);
                case (short)CMessage.EStyle.eErrorQuestion:
                    return ShowErrorQuestion(i_oMessage);

                case (short)CMessage.EStyle.eWarningQuestion:
                    return ShowWarningQuestion(i_oMessage);

                default:
                    return ShowOther(i_oMessage);
            }
        }

        /// <summary>
        /// Order is null check, then eNull filter, then dispatch. This keeps empty messages from
        /// ever reaching a Show* method or ShowOther.
        /// </summary>
        private EMessageResponse ShowMessageInternal(IMessage i_oMessage, Object i_oParam)
        {
            // The null check below still returns eOK when the assert lets execution continue.
            CUfxAssert.IsNotNull(i_oMessage);

            // jezeli nie ma komunikatu, to nic nie rob
            if (null == i_oMessage)
            {
                return EMessageResponse.eOK;
            }

            // jezeli typ komunikatu to Null, to nic nie rob
            if ((int)CMessage.EStyle.eNull == i_oMessage.p_nStyle)
            {
                // eNull messages, such as CMessage_Null, stop here with eOK and display nothing.
                return EMessageResponse.eOK;
            }
            // rozdziel pokazywanie komunikatów
            return ShowMessageEx(i_oMessage, i_oParam);
        }
        #endregion -----------------------------------------------------------------
        #region Protected Members --------------------------------------------------
        /// <summary> Manager zasobów.</summary>
        protected internal Telviro.Common.Base.Utils.CResourceManagerEx m_oResourceManager = new Telviro.Common.Base.Utils.CResourceManagerEx("Telviro.Common.Components.Messages.Messages", System.Reflection.Assembly.GetExecutingAssembly(), Telviro.Interfaces.Common.Base.Utils.ENoMessageAction.ENMA_ThrowExceptionAddNumber);
        #endregion -----------------------------------------------------------------
    }
}
