using System;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.Attributes
{
    /// <summary>
    /// センサーが使用するビュー(カメラ)を指定するAttribute。
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class UseDeviceAttribute : Attribute
    {
        /// <summary>
        /// UseDeviceAttributeの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="viewType">使用するビュー。</param>
        public UseDeviceAttribute(ViewType viewType)
        {
            ViewType = viewType;
        }

        /// <summary>
        /// 使用するビューを指定します。
        /// </summary>
        public ViewType ViewType { get; }
    }

    /// <summary>
    /// UseDeviceAttribute設定したSensorType値をアクセスするクラスの拡張メソッド。
    /// </summary>
    public static class UseDeviceExtension
    {
        /// <summary>
        /// センサーが使用するビューを取得します（拡張メソッド）。
        /// </summary>
        /// <param name="sensorType">センサー種別。</param>
        /// <returns>使用するビュー。Nullは未設定時。</returns>
        public static ViewType? GetViewType(this SensorType sensorType)
        {
            // Undefined values and members without the attribute, such as None, give null.
            if ((typeof(SensorType).GetField(sensorType.ToString())?.GetCustomAttributes(typeof(UseDeviceAttribute), false) is UseDeviceAttribute[] attributes) == false || attributes.Length == 0)
            {
                return null;
            }

            return attributes[0].ViewType;
        }

        /// <summary>
        /// センサーが使用するビューの数(認証ファイルのカメラ情報の数)を取得します（拡張メソッド）。
        /// </summary>
        /// <param name="sensorType">センサー種別。</param>
        /// <returns>ビューの数。未設定時は0。</returns>
        public static int GetViewCount(this SensorType sensorType)
        {
            // Counts the view flags that are set.
            var count = 0;
            for (var flags = (int)sensorType.GetViewType().GetValueOrDefault(); flags != 0; flags &= flags - 1)
            {
                count++;
            }

            return count;
        }
    }
}
