/*
 * Base for a product series. Subclasses supply the part-number regex and its group indices, and
 * all series share lookup tables that turn captured code text into values.
 */
using System.Collections.Generic;

using Valnemex.MtoApplication.MTO.ProductSpecifications;

namespace Valnemex.MtoApplication.MTO.ProductSpecifications;
abstract class ProductSpecificationBase
{
    internal abstract string OptionCodePattern { get; }

    internal abstract OptionCodeIndex OptionCodeIndex { get; }

    /// <summary>
    /// Every access builds a new dictionary, so OptionCode's ContainsKey-then-index pair builds
    /// two, and changes to one never reach later reads.
    /// </summary>
    internal Dictionary<string, double> AngleRanges => new Dictionary<string, double>()
    {
        { "135", 1.35 },
    };

    internal Dictionary<string, double> ProfileRanges => new Dictionary<string, double>()
    {
        { "03", 3.5 },
        { "04", 3.8 },
        { "06", 6 },
        { "08", 8 },
        { "11", 11 },
    };

    internal virtual Dictionary<string, uint?> WaveLengthes => new Dictionary<string, uint?>()
    {
        { "B2", 405 },
        { "B1", 450 },
        { "G1", 520 },
        { "R2", 660 },
        { "S1", 852 },
        { "S2", 940 },
    };

    internal virtual Dictionary<string, double> BeamDiameters => new Dictionary<string, double>()
    {
    };
}
