/*
 * Runs a console demo that shows a yes/no/cancel question and a warning through one console
 * message channel, printing each answer. It then throws an exception on purpose and turns it into
 * a message with an exception filter that logs through a console log core. That message is shown
 * on the same channel. The channel is disposed when the using block ends, after all three
 * messages.
 */
using System;
using Telviro.Common.Components.Messages;
using Telviro.Interfaces.Common.Base.Utils;
using Telviro.Interfaces.Common.Components.Messages;

namespace ConsoleMessages
{
    /// <summary> Pytanie Tak/Nie/Anuluj przykładu. </summary>
    public class CMessage_SaveChanges : CMessage_YesNoCancelQuestion
    {
        public CMessage_SaveChanges()
            : base("Question", "Save the changes?", null, false)
        {
        }
    }

    /// <summary> Ostrzeżenie przykładu. </summary>
    public class CMessage_DiskAlmostFull : CMessage_Warning
    {
        public CMessage_DiskAlmostFull()
            : base("Warning", "The disk is almost full.", null, false)
        {
        }
    }

    /// <summary> Dziennik zdarzeń przykładu: drukuje każdy wpis na konsoli. </summary>
    public class CConsoleLogCore : IApplicationLogCore
    {
        public void LogFatalError(string i_sGroupName, string i_sSubGroupName, string i_sText)
        {
            Console.WriteLine("[log fatal error] {0}/{1}: {2}", i_sGroupName, i_sSubGroupName, i_sText);
        }

        public void LogError(string i_sGroupName, string i_sSubGroupName, string i_sText)
        {
            Console.WriteLine("[log error] {0}/{1}: {2}", i_sGroupName, i_sSubGroupName, i_sText);
        }
    }

    public static class Program
    {
        public static void Main()
        {
            using (CMessageChannel_Console oChannel = new CMessageChannel_Console())
            {
                // Each answer is printed in its default string form.
                Console.WriteLine("Answer: {0}", oChannel.ShowMessage(new CMessage_SaveChanges()));
                Console.WriteLine("Answer: {0}", oChannel.ShowMessage(new CMessage_DiskAlmostFull()));

                // Declared outside the try so the message built in the catch stays in scope for
                // the final ShowMessage call.
                IMessage oMessage;
                try
                {
                    throw new InvalidOperationException("The example failed on purpose.");
                }
                catch (Exception ex)
                {
                    oMessage = new CExceptionFilter(new CConsoleLogCore(), "Example", "Main").HandleException(ex, "EXAMPLE_MAIN", "no parameter");
                }
                Console.WriteLine("Answer: {0}", oChannel.ShowMessage(oMessage));
            }
        }
    }
}
