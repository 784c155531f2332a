namespace Telviro.Interfaces.Common.Components.Messages
{
    /// <summary>
    /// Komunikat wiadomości.
    /// </summary>
    public interface IMessage
    {
        /// <summary> Tytuł wiadomości. </summary>
        string p_sCaption { get; }
        /// <summary> Treść wiadomości. </summary>
        string p_sMessage { get; }
        /// <summary> Styl wiadomości, określa rodzaj wiadomości. </summary>
        short p_nStyle { get; }
        /// <summary> Szczegóły wiadomości. </summary>
        string p_sDetails { get; }
        /// <summary> Informuje, czy ta wiadomość została wygenerowana wewnętrznie. </summary>
        bool p_bGeneratedMessage { get; }
        /// <summary> Identyfikator komunikatu w kanale. </summary>
        string p_sMessageId { get; }
        /// <summary> Informuje, czy po wystąpieniu komunikatu generować zdarzenia serwera. </summary>
        bool p_bGenerateServerEvents { get; }
    }
}
