namespace Telviro.Interfaces.Common.Components.Messages
{
    /// <summary>
    /// Kanał komunikatów: wyświetla komunikat i zwraca odpowiedź użytkownika.
    /// </summary>
    public interface IMessageChannel
    {
        /// <summary>
        /// Wyświetla komunikat i zwraca odpowiedź wybraną przez użytkownika.
        /// </summary>
        /// <param name="i_oMessage">Komunikat.</param>
        EMessageResponse ShowMessage(IMessage i_oMessage);

        /// <summary>
        /// Wyświetla komunikat z parametrem i zwraca odpowiedź wybraną przez użytkownika.
        /// </summary>
        /// <param name="i_oMessage">Komunikat.</param>
        /// <param name="i_oParam">Parametr.</param>
        EMessageResponse ShowMessageWithParam(IMessage i_oMessage, object i_oParam);
    }
}
