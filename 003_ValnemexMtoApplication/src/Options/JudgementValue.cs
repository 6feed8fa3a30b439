namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 判定の有効無効と判定値の組。値型なので、フィールドに持てば初期化しなくても (判定なし、判定値 0) として使えます。
/// </summary>
/// <typeparam name="T">判定値の型</typeparam>
public struct JudgementValue<T>
{
    public JudgementValue(bool enabled, T value)
    {
        this.Enabled = enabled;
        this.Value = value;
    }

    /// <summary>判定が有効か</summary>
    public bool Enabled { get; set; }

    /// <summary>判定値</summary>
    public T Value { get; set; }
}
