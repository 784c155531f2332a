using System;

namespace Telviro.Interfaces.Common.Components.Messages
{
    /// <summary>
    /// Filtr obsługi wyjątków: rejestruje przechwycony wyjątek i tłumaczy go na komunikat.
    /// </summary>
    public interface IExceptionFilter
    {
        /// <summary>
        /// Procedura obsługi wyjątku.
        /// </summary>
        /// <param name="i_oException">Wyjątek.</param>
        /// <param name="i_sExceptionTrapId">Identyfikator miejsca w kodzie, gdzie wyjątek był przechwycony.</param>
        /// <param name="i_oLogParam">Parametr przekazywany do dziennika zdarzeń aplikacji.</param>
        IMessage HandleException(Exception i_oException, string i_sExceptionTrapId, object i_oLogParam);
    }
}
