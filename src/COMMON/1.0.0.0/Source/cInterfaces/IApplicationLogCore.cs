namespace Telviro.Interfaces.Common.Base.Utils
{
    /// <summary>
    /// Dziennik zdarzeń aplikacji, przekazywany przez wywołującego bibliotekę.
    /// </summary>
    public interface IApplicationLogCore
    {
        /// <summary>
        /// Rejestruje błąd krytyczny.
        /// </summary>
        /// <param name="i_sGroupName">Nazwa grupy rejestracji.</param>
        /// <param name="i_sSubGroupName">Nazwa podgrupy grupy rejestracji.</param>
        /// <param name="i_sText">Treść wpisu.</param>
        void LogFatalError(string i_sGroupName, string i_sSubGroupName, string i_sText);

        /// <summary>
        /// Rejestruje błąd.
        /// </summary>
        /// <param name="i_sGroupName">Nazwa grupy rejestracji.</param>
        /// <param name="i_sSubGroupName">Nazwa podgrupy grupy rejestracji.</param>
        /// <param name="i_sText">Treść wpisu.</param>
        void LogError(string i_sGroupName, string i_sSubGroupName, string i_sText);
    }
}
