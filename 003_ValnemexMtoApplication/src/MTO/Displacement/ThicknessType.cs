namespace Valnemex.MtoApplication.MTO.Displacement
{
    /// <summary>
    /// 厚み (層の境界のスポット間隔から求める層の厚さ) の種類
    /// </summary>
    public enum ThicknessType
    {
        /// <summary>
        /// 1層目と2層目の間の厚み (1番目と2番目のスポットから求める)
        /// </summary>
        Thickness2,

        /// <summary>
        /// 2層目と3層目の間の厚み (1番目から3番目のスポットから求める)
        /// </summary>
        Thickness3,
    }
}
