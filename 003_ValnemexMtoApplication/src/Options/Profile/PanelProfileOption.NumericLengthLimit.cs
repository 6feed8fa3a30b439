using System;
using Valnemex.Platform.Types;

using Type = System.Type;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Profile
{
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {
        // 最大文字数
        private static int numericLengthLimit = 20;
        
    }
}
