using System;

namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 3次元多項式の最小二乗近似
    /// </summary>
    /// <remarks>
    /// The coefficients c[l, m, n] come from a least-squares fit of Z over the measured tilts and
    /// the raw displacement, with Σ c[l, m, n] · Y^l · X^m · Z^n, the same form as the displacement
    /// view evaluates.
    /// </remarks>
    public class Lps3dFitting
    {
        /// <summary>
        /// 近似式で推定値を計算する
        /// </summary>
        /// <param name="calculationData">計算データ</param>
        /// <param name="coefficients">近似式の係数 [Yの次数, Xの次数, Zの次数]</param>
        /// <returns>推定値と推定結果(残差)</returns>
        public (double EstimationValue, EstimationResult Result) CalculationEstimation(CalculationData calculationData, double[,,] coefficients)
        {
            double estimationValue = 0.0;
            for (int dimL = 0; dimL < coefficients.GetLength(0); dimL++)
            {
                for (int dimM = 0; dimM < coefficients.GetLength(1); dimM++)
                {
                    for (int dimN = 0; dimN < coefficients.GetLength(2); dimN++)
                    {
                        estimationValue += coefficients[dimL, dimM, dimN] * Math.Pow(calculationData.Y, dimL) * Math.Pow(calculationData.X, dimM) * Math.Pow(calculationData.Z, dimN);
                    }
                }
            }

            return (estimationValue, new EstimationResult(calculationData, estimationValue));
        }
    }
}
