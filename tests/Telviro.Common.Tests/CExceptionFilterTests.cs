/*
 * Checks that the exception filter writes one entry for a trapped exception to the supplied log
 * core and returns a fatal-error message carrying the exception text. The theory runs once with a
 * CExceptionBase and once with another exception type, and a separate fact passes no log core at
 * all.
 */
using System;
using Telviro.Common.Base.CoreUtils;
using Telviro.Common.Components.Messages;
using Telviro.Interfaces.Common.Components.Messages;
using Xunit;

namespace Telviro.Common.Tests
{
    public class CExceptionFilterTests
    {
        [Theory]
        [InlineData(false, "FATAL|Group|SubGroup|Exception trapped at TRAP_1: boom (parameter: 7)")]
        [InlineData(true, "ERROR|Group|SubGroup|Exception trapped at TRAP_1: boom (parameter: 7)")]
        public void ExceptionIsLoggedAndTranslatedToFatalErrorMessage(bool i_bApplicationError, string i_sLogEntry)
        {
            CRecordingLogCore oLogCore = new CRecordingLogCore();
            // Per the data rows, a CExceptionBase is expected as an ERROR entry and any other
            // exception as FATAL, while the entry text stays the same.
            Exception oException = i_bApplicationError ? new CExceptionBase("boom") : new InvalidOperationException("boom");

            IMessage oMessage = new CExceptionFilter(oLogCore, "Group", "SubGroup").HandleException(oException, "TRAP_1", 7);

            Assert.Equal(new[] { i_sLogEntry }, oLogCore.m_aEntries);
            // The returned message is eFatalError in both cases; only the log entry kind differs.
            Assert.Equal((short)CMessage.EStyle.eFatalError, oMessage.p_nStyle);
            Assert.Equal("Fatal error", oMessage.p_sCaption);
            Assert.Equal("boom", oMessage.p_sMessage);
        }

        [Fact]
        public void WithoutLogCoreMessageStillComesBack()
        {
            // A null log core and a null log parameter must not stop the message from being built
            // from the exception text.
            IMessage oMessage = new CExceptionFilter(null, "Group", "SubGroup").HandleException(new Exception("boom"), "TRAP_1", null);

            Assert.Equal("boom", oMessage.p_sMessage);
        }
    }
}
