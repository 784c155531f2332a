/*
 * Checks that a resource manager set to throw on missing strings fails for an unknown id and names
 * that id in the exception text.
 */
using System;
using Telviro.Common.Base.Utils;
using Telviro.Common.Components.Messages;
using Telviro.Interfaces.Common.Base.Utils;
using Xunit;

namespace Telviro.Common.Tests
{
    public class CResourceManagerExTests
    {
        [Fact]
        public void MissingIdThrowsNamingIt()
        {
            CResourceManagerEx oResourceManager = new CResourceManagerEx("Telviro.Common.Components.Messages.Messages", typeof(CMessage).Assembly, ENoMessageAction.ENMA_ThrowExceptionAddNumber);

            // ThrowsAny also accepts derived types, so a CExceptionBase satisfies it.
            Exception oException = Assert.ThrowsAny<Exception>(() => oResourceManager.GetResourceString("IDS_NO_SUCH_STRING"));
            Assert.Contains("IDS_NO_SUCH_STRING", oException.Message);
        }
    }
}
