using System.Reflection;
using System.Resources;
using Telviro.Common.Base.CoreUtils;
using Telviro.Interfaces.Common.Base.Utils;

namespace Telviro.Common.Base.Utils
{
    /// <summary>
    /// Menedżer zasobów, który postępuje z brakującym napisem według ENoMessageAction.
    /// </summary>
    public class CResourceManagerEx
    {
        #region Ctor/dtor --------------------------------------------------------------
        /// <summary>
        /// Tworzy menedżer zasobów i_sBaseName z zestawu i_oAssembly.
        /// </summary>
        /// <param name="i_sBaseName">Nazwa zasobów.</param>
        /// <param name="i_oAssembly">Zestaw zawierający zasoby.</param>
        /// <param name="i_enNoMessageAction">Akcja, gdy brak napisu w zasobach.</param>
        public CResourceManagerEx(string i_sBaseName, Assembly i_oAssembly, ENoMessageAction i_enNoMessageAction)
        {
            m_oResourceManager = new ResourceManager(i_sBaseName, i_oAssembly);
            m_enNoMessageAction = i_enNoMessageAction;
        }
        #endregion ---------------------------------------------------------------------

        #region Public Methods ---------------------------------------------------------
        /// <summary>
        /// Zwraca napis i_sId z zasobów.
        /// </summary>
        /// <param name="i_sId">Identyfikator napisu.</param>
        /// <exception cref="CExceptionBase">Brak napisu w zasobach przy ENMA_ThrowExceptionAddNumber.</exception>
        public string GetResourceString(string i_sId)
        {
            string sString = m_oResourceManager.GetString(i_sId);
            if (null == sString && ENoMessageAction.ENMA_ThrowExceptionAddNumber == m_enNoMessageAction)
                throw new CExceptionBase(string.Format("Resource string '{0}' not found", i_sId));
            return sString;
        }
        #endregion ---------------------------------------------------------------------

        #region Private Data -----------------------------------------------------------
        private readonly ResourceManager m_oResourceManager;
        private readonly ENoMessageAction m_enNoMessageAction;
        #endregion ---------------------------------------------------------------------
    }
}
