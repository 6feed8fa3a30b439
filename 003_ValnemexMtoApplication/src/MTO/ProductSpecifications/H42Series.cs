/*
 * Describes one product series' option code as a regular expression, maps its capture groups to
 * specification fields, and lists the series' beam diameter codes.
 */
using System.Collections.Generic;

namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

#nullable enable

/// <summary>
/// カメラ型ビームプロファイラ製品オプションコード
/// </summary>
internal class H42Series : ProductSpecificationBase
{
    /// <summary>
    /// Example: "H421CL-090R2-10-150A" yields groups "H421", "CL", "090", "R2", "10", "150" and
    /// "A", in that order.
    /// </summary>
    internal override string OptionCodePattern => "(H42\\d)(CL|CN)-(\\d{3})(B2|G1|R2|S1|S2)-(\\d{2})-(\\d{3,4})(A|B)";

    /// <summary>
    /// Each number is a capture group of OptionCodePattern; this pattern has no group for the two
    /// ranges set to 0.
    /// </summary>
    internal override OptionCodeIndex OptionCodeIndex => new()
    {
        DeviceType = 1,
        LightSource = 2,
        AngleRange = 3,

        ProfileRange = 0,
        DisplacementRange = 0,

        WaveLength = 4,
        BeamDiameter = 5,
        WorkingDistance = 6,
        ReserveOption = 7,
    };

    internal override Dictionary<string, double> BeamDiameters => new()
    {
        { "05", 0.5 },
        { "10", 1 },
        { "30", 3 },
        { "60", 6 },
    };
}
