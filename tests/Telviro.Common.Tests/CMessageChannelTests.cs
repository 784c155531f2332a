/*
 * Drives the console message channel with scripted input and captured output, checking the prompt
 * and the mapped response for each message style. Show swaps the process-wide Console.In and
 * Console.Out for in-memory readers and writers, runs one ShowMessage, and restores both streams
 * afterwards.
 */
using System;
using System.IO;
using Telviro.Common.Components.Messages;
using Telviro.Interfaces.Common.Components.Messages;
using Xunit;

namespace Telviro.Common.Tests
{
    /// <summary>
    /// xUnit does not run tests of one collection in parallel, which matters because Console.In and
    /// Console.Out are shared by the whole process.
    /// </summary>
    [Collection("Console")]
    public class CMessageChannelTests
    {
        /// <summary> Kanał konsoli czytający linie z Console.In, także gdy testy biegną w terminalu. </summary>
        private class CLineChannel : CMessageChannel_Console
        {
            public CLineChannel()
            {
                m_bReadKeys = false;
            }
        }

        private static EMessageResponse Show(IMessage i_oMessage, string i_sInput, out string o_sOutput)
        {
            TextReader oIn = Console.In;
            TextWriter oOut = Console.Out;
            StringWriter oWriter = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(i_sInput));
                Console.SetOut(oWriter);
                // The return inside using still disposes the channel before the finally block
                // restores the console.
                using (CMessageChannel_Console oChannel = new CLineChannel())
                    return oChannel.ShowMessage(i_oMessage);
            }
            finally
            {
                Console.SetIn(oIn);
                Console.SetOut(oOut);
                // Assigning the out value in finally gives the caller the output on both the
                // normal and the exception path.
                o_sOutput = oWriter.ToString();
            }
        }

        [Fact]
        public void ConsoleShowsMessageAsksAgainOnUnknownAnswerAndMapsIt()
        {
            // "maybe" is not a valid answer, so the prompt is expected twice before "y" maps to
            // eYes.
            EMessageResponse enResponse = Show(new CTestMessage((short)CMessage.EStyle.eYesNoCancelQuestion), "maybe\ny\n", out string sOutput);

            Assert.Equal(EMessageResponse.eYes, enResponse);
            string sShown = Environment.NewLine + "Caption: Text" + Environment.NewLine + "(Y)es, (N)o, (C)ancel ?";
            Assert.Equal(sShown + sShown, sOutput);
        }

        /// <summary>
        /// Each row gives style, input, last prompt and response; for example, eFatalError with no
        /// input line at all expects eCancel, and eWarningInfo expects escape to cancel before the
        /// following "y" is read.
        /// </summary>
        [Theory]
        [InlineData(CMessage.EStyle.eInfo, "\n", "Enter to continue: ", EMessageResponse.eOK)]
        [InlineData(CMessage.EStyle.eFatalError, "", "Enter to continue: ", EMessageResponse.eCancel)]
        [InlineData(CMessage.EStyle.eWarningQuestion, "N\n", "(Y)es, (N)o? ", EMessageResponse.eNo)]
        [InlineData(CMessage.EStyle.eWarningInfo, "\x1b\ny\n", "Escape to cancel Enter to continue: ", EMessageResponse.eCancel)]
        [InlineData(CMessage.EStyle.eYesNoCancelQuestion, "c\ny\n", "(Y)es, (N)o, (C)ancel ?", EMessageResponse.eCancel)]
        public void ConsolePromptsByStyleGroup(CMessage.EStyle i_enStyle, string i_sInput, string i_sPrompt, EMessageResponse i_enExpected)
        {
            EMessageResponse enResponse = Show(new CTestMessage((short)i_enStyle), i_sInput, out string sOutput);

            Assert.Equal(i_enExpected, enResponse);
            // EndsWith tolerates anything printed before the final caption and prompt, such as the
            // leading newline.
            Assert.EndsWith("Caption: Text" + Environment.NewLine + i_sPrompt, sOutput);
        }

        [Fact]
        public void NullMessageReturnsOkAndShowsNothing()
        {
            // A filter given a null exception yields a message that the channel answers with eOK
            // without printing anything or consuming the input.
            IMessage oMessage = new CExceptionFilter(null, "Group", "SubGroup").HandleException(null, "TRAP", null);

            Assert.Equal(EMessageResponse.eOK, Show(oMessage, "n\n", out string sOutput));
            Assert.Equal("", sOutput);
        }

        [Fact]
        public void UnknownStyleGoesToShowOther()
        {
            // 42 matches no named style, so the expected eExit comes from the fallback path, which
            // still prints the caption.
            Assert.Equal(EMessageResponse.eExit, Show(new CTestMessage(42), "y\n", out string sOutput));
            Assert.Contains("Caption: Text", sOutput);
        }
    }
}
