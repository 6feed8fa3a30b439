/*
 * Holds two process-wide flags, IsLd1Using and IsLd2Using, which Initialize sets from the product
 * type. Both read false until Initialize runs, and each later call overwrites both.
 */
using Valnemex.MtoApplication.MTO.ProductSpecifications;

namespace Valnemex.MtoApplication.MTO.Common
{
    internal static class InternalLightSource
    {
        internal static bool IsLd1Using { get; private set; }

        internal static bool IsLd2Using { get; private set; }

        // 内部光源の "有無" を設定
        internal static void Initialize(ProductType deviceType)
        {
            switch (deviceType)
            {
                case ProductType.H720:
                    IsLd1Using = true;
                    IsLd2Using = true;
                    break;
                case ProductType.H421:
                case ProductType.H651:
                    IsLd1Using = true;
                    IsLd2Using = false;
                    break;
                // Every product type not listed above has neither source in use.
                default:
                    IsLd1Using = false;
                    IsLd2Using = false;
                    break;
            }
        }
    }
}
