/*
 * Describes another series' option code as a regular expression, maps its groups to specification
 * fields, and lists its beam diameter codes.
 */
using System.Collections.Generic;

namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

#nullable enable

/// <summary>
/// CCD型ビームプロファイラ製品オプションコード
/// </summary>
internal class H65Series : ProductSpecificationBase
{
    /// <summary>
    /// Example: "H651VL-12345B2-10-150C" yields "H651", "VL", "123", "45", "B2", "10", "150" and
    /// "C".
    /// </summary>
    internal override string OptionCodePattern => "(H65\\d)(VL|NL|VN|NN)-(\\d{3})(\\d{2})(B2|B1|G1|R2|S1|S2)-(\\d{2})-(\\d{3,4})([A-D])";

    /// <summary>
    /// The extra two-digit group 4 maps to ProfileRange, which moves each later field one group
    /// along.
    /// </summary>
    internal override OptionCodeIndex OptionCodeIndex => new()
    {
        DeviceType = 1,
        LightSource = 2,
        AngleRange = 3,
        ProfileRange = 4,

        DisplacementRange = 0,

        WaveLength = 5,
        BeamDiameter = 6,
        WorkingDistance = 7,
        ReserveOption = 8,
    };

    internal override Dictionary<string, double> BeamDiameters => new()
    {
        { "10", 1 },
        { "30", 3 },
        { "60", 6 },
    };
}
