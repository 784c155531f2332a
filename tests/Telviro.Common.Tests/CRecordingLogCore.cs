/*
 * Records every log call as one pipe-joined string with the kind first, so tests can compare kind,
 * group, subgroup and text together, in call order.
 */
using System.Collections.Generic;
using Telviro.Interfaces.Common.Base.Utils;

namespace Telviro.Common.Tests
{
    /// <summary>
    /// Dziennik zdarzeń testów: zapamiętuje każdy wpis jako "rodzaj|grupa|podgrupa|treść".
    /// </summary>
    public class CRecordingLogCore : IApplicationLogCore
    {
        public readonly List<string> m_aEntries = new List<string>();

        public void LogFatalError(string i_sGroupName, string i_sSubGroupName, string i_sText)
        {
            // string.Join writes a null part as an empty field, e.g. a null group gives
            // "FATAL||SubGroup|text".
            m_aEntries.Add(string.Join("|", "FATAL", i_sGroupName, i_sSubGroupName, i_sText));
        }

        public void LogError(string i_sGroupName, string i_sSubGroupName, string i_sText)
        {
            m_aEntries.Add(string.Join("|", "ERROR", i_sGroupName, i_sSubGroupName, i_sText));
        }
    }
}
