using System;
using Telviro.Common.Base.CoreUtils;
using Telviro.Interfaces.Common.Components.Messages;

namespace Telviro.Common.Components.Messages
{

    /// <summary>
    /// Implementuje kana³ komunikatów wy¶wietlaj±cy komunikaty w konsoli.
    /// </summary>
    public partial class CMessageChannel_Console : CMessageChannel
    {
        #region Implementation -----------------------------------------------------

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowError(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowFatalError(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowInfo(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowWarning(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowWarningInfo(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowQuestion(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowErrorQuestion(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowWarningQuestion(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }

        /// <summary>
        /// Wyswietla komunikat w kanale komunikatów 
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        protected override EMessageResponse ShowYesNoCancelQuestion(IMessage i_oMessage)
        {
            return ShowMessagePrv(i_oMessage);
        }
        /// <summary>
        /// Pokazuje komunikat nieznanego rodzaju jako Fatal Error
        /// </summary>
        /// <param name="i_oMessage"></param>
        /// <returns></returns>
        protected override EMessageResponse ShowOther(IMessage i_oMessage)
        {
            // The user's answer is read but discarded. An unknown style always ends with eExit.
            ShowMessagePrv(i_oMessage);
            return EMessageResponse.eExit;
        }
        #endregion -----------------------------------------------------------------

        #region Protected Fields ---------------------------------------------------
        /// <summary> Napis pytajacy o zakonczenie gdy potrzeba tylko OK/CANCEL</summary>
        protected string m_sConsoleOKOnlyDialog = "Enter to continue: ";
        /// <summary> Napis pytajacy o zakonczenie gdy potrzeba YES/NO</summary>
        protected string m_sConsoleQuestionDialog = "(Y)es, (N)o? ";
        /// <summary> Napis pytajacy o zakonczenie gdy potrzeba YES/NO/Cancel</summary>
        protected string m_sConsoleYesNoCancelQuestionDialog = "(Y)es, (N)o, (C)ancel ?";
        /// <summary> Napis pyatajacy o zakonczenie gdy potrzeba Escape/ENTER</summary>
        protected string m_sConsoleWarningDialog = "Escape to cancel Enter to continue: ";
        /// <summary> Czy czytać odpowiedź klawisz po klawiszu, by przekazać Escape (domyślnie, gdy wejściem jest terminal)</summary>
        protected bool m_bReadKeys = !System.Console.IsInputRedirected;
        #endregion -----------------------------------------------------------------
        #region Private Methods ----------------------------------------------------
        /// <summary>
        /// Wyswietla napisy w zaleznosci do tego jakiego typu ma byc okienko
        /// </summary>
        /// <param name="i_nStyle">Styl</param>
        protected virtual void ShowDialogString(short i_nStyle)
        {
            // This only chooses the prompt text. GetResponse accepts every answer whatever the
            // style, so for example Enter on a Y/N prompt still returns eOK.
            switch (i_nStyle)
            {
                case (short)CMessage.EStyle.eInfo:
                case (short)CMessage.EStyle.eError:
                case (short)CMessage.EStyle.eFatalError:
                    System.Console.Write(m_sConsoleOKOnlyDialog);
                    break;

                case (short)CMessage.EStyle.eErrorQuestion:
                case (short)CMessage.EStyle.eWarningQuestion:

#pragma warning disable 618
                case (short)CMessage.EStyle.eQuestion:
#pragma warning restore 618
                    System.Console.Write(m_sConsoleQuestionDialog);
                    break;


                // Both warning styles share the Escape/Enter prompt. Escape yields eCancel and
                // Enter yields eOK.
                case (short)CMessage.EStyle.eWarning:
                case (short)CMessage.EStyle.eWarningInfo:
                    System.Console.Write(m_sConsoleWarningDialog);
                    break;

                case (short)CMessage.EStyle.eYesNoCancelQuestion:
                    System.Console.Write(m_sConsoleYesNoCancelQuestionDialog);
                    break;
                default:
                       // For an unknown style such as eNull (99), no prompt is written after the
                       // assert, yet input is still awaited.
                       CUfxAssert.Impossible("Niemożliwy warunek switch(i_nStyle) z wartością({0})", i_nStyle.ToString());
                    break;
            }

        }
        /// <summary>
        /// Wyswietla komunikat w konsoli
        /// </summary>
        /// <param name="i_oMessage">Komunikat</param>
        /// <returns>Reakcja u¿ytkownika</returns>
        private EMessageResponse ShowMessagePrv(IMessage i_oMessage)
        {
            EMessageResponse enResult;

            // The message and prompt are shown again until GetResponse recognizes the answer. For
            // example, typing "x" shows the whole message again.
            while (true)
            {
                CUfxAssert.IsNotNull(i_oMessage);

                // wyswietla komunikat i w zaleznosci od stylu komunikatu czeka na odpowiednie wejscie
                System.Console.WriteLine("");
                // The output line is "Caption: Message". Details are never printed on the console.
                System.Console.WriteLine("{0}: {1}", i_oMessage.p_sCaption, i_oMessage.p_sMessage);
                ShowDialogString(i_oMessage.p_nStyle);
                if (!GetResponse(out enResult))
                    continue;
                else
                    break;
            }
            return enResult;
        }

        /// <summary>
        /// Czyta jedną linię odpowiedzi z konsoli: Enter - eOK, Y - eYes, N - eNo, C lub Escape - eCancel,
        /// koniec wejścia - eCancel. Przy m_bReadKeys linia jest czytana klawisz po klawiszu, bo czytanie
        /// linii nie przekazuje klawisza Escape.
        /// </summary>
        /// <param name="o_enResponse">Reakcja użytkownika</param>
        /// <returns>Fałsz, gdy odpowiedź jest nieznana i trzeba zapytać ponownie</returns>
        private bool GetResponse(out EMessageResponse o_enResponse)
        {
            string sLine;
            // Redirected input is read as whole lines. ReadLine returns null at end of input, and
            // Escape cannot be seen this way.
            if (!m_bReadKeys)
                sLine = System.Console.ReadLine();
            else
            {
                sLine = "";
                // ReadKey(true) does not echo, so accepted characters are echoed by hand below.
                // The loop ends on Enter.
                for (ConsoleKeyInfo oKey = System.Console.ReadKey(true); oKey.Key != ConsoleKey.Enter; oKey = System.Console.ReadKey(true))
                {
                    if (oKey.Key == ConsoleKey.Escape)
                    {
                        // Escape ends the answer at once, without Enter. It maps to the same
                        // marker as "C".
                        sLine = "\x1b";
                        break;
                    }
                    // Backspace on an empty line is ignored. "\b \b" moves back, blanks the
                    // character on screen and moves back again.
                    if (oKey.Key == ConsoleKey.Backspace && sLine.Length > 0)
                    {
                        sLine = sLine.Substring(0, sLine.Length - 1);
                        System.Console.Write("\b \b");
                    }
                    else if (!Char.IsControl(oKey.KeyChar))
                    {
                        sLine += oKey.KeyChar;
                        System.Console.Write(oKey.KeyChar);
                    }
                }
                // Enter was not echoed, so the line break is written here.
                System.Console.WriteLine();
            }
            // eCancel is the default result. It covers end of input, "C" and Escape.
            o_enResponse = EMessageResponse.eCancel;
            // At end of input every read returns null. Returning true here ends the retry loop
            // instead of asking forever.
            if (null == sLine)
                return true;

            // Matching ignores case but not spaces or length. "y" gives eYes, while " y" or "yes"
            // are asked again.
            switch (sLine.ToUpperInvariant())
            {
                // An empty line, meaning Enter alone, is eOK for every style.
                case "":
                    o_enResponse = EMessageResponse.eOK;
                    return true;
                case "Y":
                    o_enResponse = EMessageResponse.eYes;
                    return true;
                case "N":
                    o_enResponse = EMessageResponse.eNo;
                    return true;
                case "C":
                case "\x1b":
                    return true;
                default:
                    // False makes ShowMessagePrv show the message and ask again.
                    return false;
            }
        }

        /// <summary>
        /// Each prompt is replaced only if its resource string exists. A missing key keeps the
        /// built-in English text.
        /// </summary>
        private void InitializeResources()
        {
            String sString;

            // initialize message dialog's strings
            sString = m_oResourceManager.GetResourceString("CONSOLE_OKONLY_DIALOG");
            if (sString != null)
            {
                m_sConsoleOKOnlyDialog = sString;
            }
            sString = m_oResourceManager.GetResourceString("CONSOLE_QUESTION_DIALOG");
            if (sString != null)
            {
                m_sConsoleQuestionDialog = sString;
            }
            sString = m_oResourceManager.GetResourceString("CONSOLE_WARNING_DIALOG");
            if (sString != null)
            {
                m_sConsoleWarningDialog = sString;
            }
            sString = m_oResourceManager.GetResourceString("CONSOLE_YESNOCANCELQUESTION_DIALOG");
            if (sString != null)
            {
                m_sConsoleYesNoCancelQuestionDialog = sString;
            }
        }
        #endregion -----------------------------------------------------------------

        #region Ctor/dtor ----------------------------------------------------------
        /// <summary>
        /// Domy¶lny konstruktor, wywo³uje InitializeResources.
        /// </summary>
        public CMessageChannel_Console()
        {
            // Field initializers run before this body, so the defaults are already set when
            // resources override them.
            InitializeResources();
        }
        #endregion -----------------------------------------------------------------
    }
}
