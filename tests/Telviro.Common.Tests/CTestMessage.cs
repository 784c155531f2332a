using Telviro.Common.Components.Messages;

namespace Telviro.Common.Tests
{
    /// <summary>
    /// Komunikat testów o dowolnym stylu, wyprowadzony z CMessage jak u wywołującego bibliotekę.
    /// </summary>
    public class CTestMessage : CMessage
    {
        /// <summary>
        /// Accepts any short, including values with no EStyle member. Console tests rely on
        /// "Caption: Text".
        /// </summary>
        public CTestMessage(short i_nStyle)
            : base(i_nStyle, "Caption", "Text", null, false)
        {
        }
    }
}
