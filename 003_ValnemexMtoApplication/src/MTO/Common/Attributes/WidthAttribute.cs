/*
 * Attaches an integer display width to enum members and reads it back by reflection through
 * GetWidth, which returns null when no width was declared.
 */
using System;

namespace Valnemex.MtoApplication.MTO.Common.Attributes
{
    /// <summary>
    /// Enumの表示幅を指定するAttribute。
    /// </summary>
    public class WidthAttribute : Attribute
    {
        /// <summary>
        /// WidthAttributeの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="width">表示幅。</param>
        public WidthAttribute(int width)
        {
            Width = width;
        }

        /// <summary>
        /// 表示幅を指定します。
        /// </summary>
        public int Width { get; set; }
    }

    /// <summary>
    /// WidthAttribute設定したEnum値をアクセスするクラスの拡張メソッド。
    /// </summary>
    static class WidthAttributeExtension
    {
        /// <summary>
        /// Enumの表示幅を取得します（拡張メソッド）。
        /// </summary>
        /// <param name="type">表示幅を取得するEnum値。</param>
        /// <returns>取得した表示幅。Nullは未設定時。</returns>
        public static int? GetWidth(this Enum type)
        {
            // The lookup uses the member name from ToString, so an undefined or combined flags
            // value finds no field and returns null, like a member without the attribute.
            if ((type.GetType().GetField(type.ToString())?.GetCustomAttributes(typeof(WidthAttribute), false) is WidthAttribute[] attributes) == false || attributes.Length == 0)
            {
                return null;
            }
            else
            {
                return attributes[0].Width;
            }
        }
    }
}
