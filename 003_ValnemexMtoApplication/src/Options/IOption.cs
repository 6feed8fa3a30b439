namespace Valnemex.MtoApplication.Options
{
    namespace Common
    {
        /// <summary>
        /// オプションインターフェース
        /// </summary>
        public interface IOption
        {
            #region Method

            /// <summary>
            /// このオプションが指定したプロパティを保持しているかを確認します。
            /// </summary>
            /// <param name="property">プロパティ名</param>
            /// <returns>プロパティ名がオプションに存在する場合はtrue, しない場合はfalse</returns>
            bool IsContainProperty(string property);

            #endregion
        }
    }
}
