/*
 * Lets enum members carry a display text and an optional Japanese text through an attribute.
 * GetText reads that attribute back by reflection and picks the Japanese text only when the
 * current thread's culture is exactly "ja-JP" and that text is non-empty.
 */
using System;

namespace Valnemex.MtoApplication.MTO.Common.Attributes
{
    /// <summary>
    /// Enumの表示名を指定するAttribute。
    /// </summary>
    public class EnumTextAttribute : Attribute
    {
        /// <summary>
        /// Both texts start empty, so a member declared with only the one-argument form has an
        /// empty TextJp rather than null, and GetText falls back to Text.
        /// </summary>
        protected EnumTextAttribute()
        {
            Text = string.Empty;
            TextJp = string.Empty;
        }

        /// <summary>
        /// EnumTextAttributeの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="text">表示名。</param>
        public EnumTextAttribute(string text)
            : this()
        {
            Text = text;
        }

        /// <summary>
        /// EnumTextAttributeの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="text">表示名。</param>
        /// <param name="textJp">表示名(Jp)。</param>
        public EnumTextAttribute(string text, string textJp)
            : this(text)
        {
            TextJp = textJp;
        }

        /// <summary>
        /// 表示名を指定します。
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 表示名（Jp）を指定します。
        /// </summary>
        public string TextJp { get; set; }

    }

    /// <summary>
    /// EnumTextAttribute設定したEnum値をアクセスするクラス。
    /// </summary>
    static class EnumToText
    {
        //jaはISO 639-1で規定された日本語(Japanese)を表すコード。

        private static string japaneseCultureName
        {
            get
            {
                // A new ja-JP culture is built on each read, and its name is compared as an exact
                // string, so a neutral "ja" culture does not match.
                return new System.Globalization.CultureInfo("ja-JP").Name;
            }
        }

        /// <summary>
        /// Enumの表示名を取得します（拡張メソッド）。
        /// </summary>
        /// <param name="type">表示名を取得するEnum値。</param>
        /// <returns>取得した表示名。Nullは未設定時。</returns>
        public static string GetText(this Enum type)
        {
            // The member is found by the name ToString returns. A value that is not a single
            // declared member, such as an undefined number or a combination of flags, has no field
            // and returns null, as does a member without the attribute.
            if ((type.GetType().GetField(type.ToString())?.GetCustomAttributes(typeof(EnumTextAttribute), false) is EnumTextAttribute[] attributes) == false || attributes.Length == 0)
            {
                return null;
            }
            else
            {
                string text = attributes[0].Text;

                // CurrentCulture decides the language here, not CurrentUICulture.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == japaneseCultureName &&
                    (string.IsNullOrEmpty(attributes[0].TextJp) == false))
                {
                    text = attributes[0].TextJp;
                }
               
                return text;
            }
        }
    }
}
