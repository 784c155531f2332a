using System.Resources;
using Telviro.Interfaces.Common.Base.Utils;

namespace Telviro.Common.Base.Utils
{
    /// <summary>
    /// Rejestruje w dzienniku zdarzeń aplikacji wpisy, których treść pochodzi z zasobów.
    /// </summary>
    public class CApplicationLog
    {
        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Tworzy obiekt rejestrujący w i_oAppLogCore, w grupie i podgrupie rejestracji.
        /// </summary>
        /// <param name="i_oResourceManager">Zasoby z treściami wpisów.</param>
        /// <param name="i_oAppLogCore">Dziennik zdarzeń aplikacji.</param>
        /// <param name="i_sGroupName">Nazwa grupy rejestracji.</param>
        /// <param name="i_sSubGroupName">Nazwa podgrupy grupy rejestracji.</param>
        public CApplicationLog(ResourceManager i_oResourceManager, IApplicationLogCore i_oAppLogCore, string i_sGroupName, string i_sSubGroupName)
        {
            m_oResourceManager = i_oResourceManager;
            m_oAppLogCore = i_oAppLogCore;
            m_sGroupName = i_sGroupName;
            m_sSubGroupName = i_sSubGroupName;
        }
        #endregion ---------------------------------------------------------------------

        #region Public Methods ---------------------------------------------------------
        /// <summary>
        /// Rejestruje błąd krytyczny o treści z zasobu i_sId sformatowanej z i_aArgs.
        /// </summary>
        /// <param name="i_sId">Identyfikator treści w zasobach.</param>
        /// <param name="i_aArgs">Parametry treści.</param>
        public void LogFatalError(string i_sId, params object[] i_aArgs)
        {
            m_oAppLogCore.LogFatalError(m_sGroupName, m_sSubGroupName, FormatText(i_sId, i_aArgs));
        }

        /// <summary>
        /// Rejestruje błąd o treści z zasobu i_sId sformatowanej z i_aArgs.
        /// </summary>
        /// <param name="i_sId">Identyfikator treści w zasobach.</param>
        /// <param name="i_aArgs">Parametry treści.</param>
        public void LogError(string i_sId, params object[] i_aArgs)
        {
            m_oAppLogCore.LogError(m_sGroupName, m_sSubGroupName, FormatText(i_sId, i_aArgs));
        }
        #endregion ---------------------------------------------------------------------

        #region Private Members --------------------------------------------------------
        private string FormatText(string i_sId, object[] i_aArgs)
        {
            return string.Format(m_oResourceManager.GetString(i_sId), i_aArgs);
        }

        private readonly ResourceManager m_oResourceManager;
        private readonly IApplicationLogCore m_oAppLogCore;
        private readonly string m_sGroupName;
        private readonly string m_sSubGroupName;
        #endregion ---------------------------------------------------------------------
    }
}
