/*
 * Describes the option code of the H71x and H72x models as a regular expression, maps its groups
 * to fields, and overrides the wavelength and beam diameter tables for this series.
 */
using System.Collections.Generic;

namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

#nullable enable

/// <summary>
/// カメラ型ビームプロファイラ製品オプションコード
/// </summary>
internal class H72Series : ProductSpecificationBase
{
    /// <summary>
    /// Example: "H721CN-04512FC-30-200B" yields "H721", "CN", "045", "12", "FC", "30", "200" and
    /// "B"; unlike the other series, the distance segment takes exactly three digits.
    /// </summary>
    internal override string OptionCodePattern => "(H7[1-2]\\d{1})(CL|CN)-(\\d{3})(\\d{2})(B2|G1|R2|S1|S2|FC)-(\\d{2})-(\\d{3})(A|B)";

    /// <summary>
    /// Group 4 maps to DisplacementRange here, not to ProfileRange.
    /// </summary>
    internal override OptionCodeIndex OptionCodeIndex => new()
    {
        DeviceType = 1,
        LightSource = 2,
        AngleRange = 3,

        ProfileRange = 0,
        DisplacementRange = 4,

        WaveLength = 5,
        BeamDiameter = 6,
        WorkingDistance = 7,
        ReserveOption = 8,
    };

    /// <summary>
    /// The "FC" code is accepted by the pattern but has no wavelength value (null).
    /// </summary>
    internal override Dictionary<string, uint?> WaveLengthes => new()
    {
        { "B2", 405 },
        { "B1", 450 },
        { "G1", 520 },
        { "R2", 660 },
        { "S1", 852 },
        { "S2", 980 },
        { "FC", null },
    };

    internal override Dictionary<string, double> BeamDiameters => new()
    {
        { "05", 0.5 },
        { "10", 1 },
        { "30", 3 },
    };
}
