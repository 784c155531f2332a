namespace Telviro.Interfaces.Common.Base.Utils
{
    /// <summary>
    /// Akcja menedżera zasobów, gdy brak w nich żądanego napisu.
    /// </summary>
    public enum ENoMessageAction
    {
        /// <summary>
        /// Rzuca wyjątek z identyfikatorem brakującego napisu.
        /// </summary>
        ENMA_ThrowExceptionAddNumber
    }
}
