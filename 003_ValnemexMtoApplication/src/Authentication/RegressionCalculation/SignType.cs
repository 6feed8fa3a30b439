/*
 * Declares two signs, Plus then Minus, numbered 0 and 1.
 */
namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 符号種別(隣接点をたどる向き)
    /// </summary>
    public enum SignType
    {
        Plus,
        Minus,
    }
}
