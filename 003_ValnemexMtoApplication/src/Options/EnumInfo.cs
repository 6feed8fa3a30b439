/*
 * Wraps one enum value for a combo box data source: Value serves as the ValueMember, and
 * DisplayText gives the EnumText, falling back to the value's name.
 */
using System;
using Valnemex.MtoApplication.MTO.Common.Attributes;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// コンボボックスに並べる列挙値と表示名
/// </summary>
/// <typeparam name="T">列挙型</typeparam>
public class EnumInfo<T> where T : struct, Enum
{
    public EnumInfo(T value)
    {
        this.Value = value;
    }

    /// <summary>列挙値</summary>
    public T Value { get; }

    /// <summary>表示名。<see cref="EnumTextAttribute"/> がなければ列挙値の名前です。</summary>
    public string DisplayText => this.Value.GetText() ?? this.Value.ToString();
}
