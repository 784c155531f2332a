namespace Telviro.Interfaces.Common.Components.Messages
{
    /// <summary>
    /// Odpowiedź użytkownika na komunikat.
    /// </summary>
    public enum EMessageResponse
    {
        /// <summary> OK </summary>
        eOK,
        /// <summary> Cancel </summary>
        eCancel,
        /// <summary> Yes </summary>
        eYes,
        /// <summary> No </summary>
        eNo,
        /// <summary> Exit </summary>
        eExit
    }
}
