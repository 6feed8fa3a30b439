/*
 * Parses a part number in two stages. A leading pattern picks the product type and its
 * specification, and then that specification's regex and group-index table supply each field. Each
 * field parser reads the capture group its index names: an index of 0 means the field is absent
 * and the parser succeeds with a default, while a negative index or one past the last group fails.
 * Captured text goes through a lookup table or a numeric parse. Any failure leaves IsAnalyzed
 * false, TypeName empty and the fields at their defaults.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using Valnemex.MtoApplication.Options;

namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

public class OptionCode
{
    public string TypeName { get; } = string.Empty;

    /// <summary>
    /// Analyze the part number.
    /// <para><see cref="IsAnalyzed"/> is <c>false</c> in the case of part number that could not be analyzed.</para>
    /// </summary>
    /// <param name="typeName">The part number to analyze</param>
    public OptionCode(string typeName)
    {
        // An unknown or unsupported prefix stops here.
        var (productSpec, productType) = createProductSpecification(typeName);
        if (productSpec == null || productType == ProductType.None)
        {
            productSpec = null;
            return;
        }

        // All fields must parse, or nothing is assigned.
        if (!analyze(typeName, productSpec))
        {
            productSpec = null;
            return;
        }

        this.TypeName = typeName;
        ProductType = productType;
        IsAnalyzed = true;
    }

    /// <summary>
    ///  Get whether the part number is analyzed.
    /// <para><c>false</c> if the part number is invalid or the item is unusable.</para>
    /// </summary>
    public bool IsAnalyzed { get; }

    public ProductType ProductType { get; }

    public LightSourceType LightSource { get; private set; }

    public double AngleRange { get; private set; }

    public double? ProfileRange { get; private set; }

    public uint? DisplacementRange { get; private set; }

    public uint? WaveLength { get; private set; }

    public double BeamDiameter { get; private set; }

    public ushort WorkingDistance { get; private set; }

    public ReserveOptionType ReserveOption { get; private set; }

    /// <summary>
    /// Group 1 captures a leading H and three digits, for example H650. The rest of the name is
    /// left to the specification's own pattern.
    /// </summary>
    private static string deviceTypePattern => @"^(H\d{3})";

    /// <summary>
    /// Returns the caller's fallback when the part number was not analyzed or has no displacement
    /// field. For example, GetDisplacementRange(5) on an unanalyzed name returns 5.
    /// </summary>
    public uint GetDisplacementRange(uint displacementRangeWhenUndefineOptionCode = 0u)
    {
        if (!IsAnalyzed || !DisplacementRange.HasValue || !DisplacementRange.HasValue)
        {
            return displacementRangeWhenUndefineOptionCode;
        }

        return DisplacementRange.Value;
    }

    /// <summary>
    /// A WorkingDistance of 0 counts as undefined, so a parsed 0 also returns the fallback.
    /// </summary>
    public ushort GetWorkingDistance(ushort workingDistanceWhenUndefineOptionCode = 0)
    {
        if (!IsAnalyzed || WorkingDistance == 0)
        {
            return workingDistanceWhenUndefineOptionCode;
        }

        return WorkingDistance;
    }

    /// <summary>
    /// Absent nullable ranges print as empty text.
    /// </summary>
    public override string ToString()
    {
        return string.Join(", ", TypeName, ProductType, LightSource, AngleRange, ProfileRange,
            DisplacementRange, WaveLength, BeamDiameter, WorkingDistance, ReserveOption);
    }

    /// <summary>
    /// Fields are parsed in order with short-circuit ||, so the first failure ends the parse.
    /// Properties are assigned only after every field succeeds, so no partly parsed code is ever
    /// visible.
    /// </summary>
    private bool analyze(string typeName, ProductSpecificationBase productSpec)
    {
        Regex regex = new Regex(productSpec.OptionCodePattern);
        Match match = regex.Match(typeName);
        if (!match.Success)
        {
            return false;
        }

        if (!tryParseLightSource(productSpec, match, out LightSourceType lightSource) ||
            !tryParseAngleRange(productSpec, match, out double angleRange) ||
            !tryParseProfileRange(productSpec, match, out double? profileRange) ||
            !tryParseDisplacementRange(productSpec, match, out uint? displacementRange) ||
            !tryParseWaveLength(productSpec, match, out uint? waveLength) ||
            !tryParseBeamDiameter(productSpec, match, out double beamDiameter) ||
            !tryParseWorkingDistance(productSpec, match, out ushort workingDistance) ||
            !tryParseReserveOption(productSpec, match, out ReserveOptionType reserveOption))
        {
            return false;
        }

        this.LightSource = lightSource;
        this.AngleRange = angleRange;
        this.ProfileRange = profileRange;
        this.DisplacementRange = displacementRange;
        this.WaveLength = waveLength;
        this.BeamDiameter = beamDiameter;
        this.WorkingDistance = workingDistance;
        this.ReserveOption = reserveOption;

        return true;
    }

    /// <summary>
    /// A result of (null, None) means the prefix is missing, is not a ProductType name, or has no
    /// specification. Paired types share a series class; for example, H420 and H421 both use
    /// H42Series.
    /// </summary>
    private (ProductSpecificationBase ProductSpec, ProductType ProductType) createProductSpecification(string typeName)
    {
        Regex regex = new Regex(deviceTypePattern);
        Match match = regex.Match(typeName);
        if (!match.Success)
        {
            return (null, ProductType.None);
        }

        // Enum.TryParse also accepts numeric strings and names of types with no specification
        // here; those reach the default case, which reports no specification.
        if (!Enum.TryParse(match.Groups[1].Value, out ProductType productType))
        {
            return (null, ProductType.None);
        }

        switch (productType)
        {
            case ProductType.H420:
            case ProductType.H421:
                return (new H42Series(), productType);

            case ProductType.H650:
            case ProductType.H651:
                return (new H65Series(), productType);

            case ProductType.H720:
                return (new H72Series(), productType);

            default:
                return (null, ProductType.None);
        }
    }

    /// <summary>
    /// An index is accepted only when the specification and its index table exist and 1 ≤ index
    /// &lt; Groups.Count. Groups.Count includes group 0, the whole match, so a pattern with three
    /// capture groups has a Count of 4 and accepts indices 1 to 3.
    /// </summary>
    private bool checkOptionCodeObject(ProductSpecificationBase productSpec, Match matchOptionCode, int? index)
    {
        if (productSpec is null) { return false; }
        if (productSpec.OptionCodeIndex is null) { return false; }
        if (index is null || index <= 0 || matchOptionCode.Groups.Count <= index) { return false; }
        return true;
    }

    /// <summary>
    /// When the index is rejected, success depends on the index being exactly 0, and lightSource
    /// then stays None. Otherwise the captured text must be a LightSourceType name or a number that
    /// Enum.TryParse accepts.
    /// </summary>
    private bool tryParseLightSource(ProductSpecificationBase productSpec, Match matchOptionCode, out LightSourceType lightSource)
    {
        lightSource = LightSourceType.None;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.LightSource))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.LightSource == 0;
        }

        return Enum.TryParse(matchOptionCode.Groups[productSpec.OptionCodeIndex.LightSource].Value, out lightSource);
    }

    /// <summary>
    /// The captured text must be a key of AngleRanges, for example "135", which gives 1.35; any
    /// other text fails the whole analysis.
    /// </summary>
    internal bool tryParseAngleRange(ProductSpecificationBase productSpec, Match matchOptionCode, out double angleRange)
    {
        angleRange = 0;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec.OptionCodeIndex?.AngleRange))
        {
            return productSpec.OptionCodeIndex?.AngleRange == 0;
        }

        if (!productSpec.AngleRanges.ContainsKey(matchOptionCode.Groups[productSpec.OptionCodeIndex.AngleRange].Value))
        {
            return false;
        }

        angleRange = productSpec.AngleRanges[matchOptionCode.Groups[productSpec.OptionCodeIndex.AngleRange].Value];
        return true;
    }

    /// <summary>
    /// Analyze the profile range of the part number.
    /// </summary>
    internal bool tryParseProfileRange(ProductSpecificationBase productSpec, Match matchOptionCode, out double? profileRange)
    {
        // Works like tryParseAngleRange but against ProfileRanges, for example "03" gives 3.5. An
        // absent field leaves null here rather than 0.
        profileRange = null;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.ProfileRange))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.ProfileRange == 0;
        }

        if (!productSpec.ProfileRanges.ContainsKey(matchOptionCode.Groups[productSpec.OptionCodeIndex.ProfileRange].Value))
        {
            return false;
        }

        profileRange = productSpec.ProfileRanges[matchOptionCode.Groups[productSpec.OptionCodeIndex.ProfileRange].Value];
        return true;
    }

    /// <summary>
    /// Analyze the displacement range of the part number.
    /// </summary>
    internal bool tryParseDisplacementRange(ProductSpecificationBase productSpec, Match matchOptionCode, out uint? displacementRange)
    {
        displacementRange = null;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.DisplacementRange))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.DisplacementRange == 0;
        }

        // The captured text is parsed as a uint directly, with no table, so "120" gives 120. Text
        // outside the uint range fails.
        bool result = uint.TryParse(matchOptionCode.Groups[productSpec.OptionCodeIndex.DisplacementRange].Value, out uint buffer);
        displacementRange = buffer;
        return result;
    }

    internal bool tryParseWaveLength(ProductSpecificationBase productSpec, Match matchOptionCode, out uint? waveLength)
    {
        waveLength = null;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.WaveLength))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.WaveLength == 0;
        }

        // WaveLengthes is virtual, so a series can replace the base table, in which "G1" gives
        // 520.
        if (!productSpec.WaveLengthes.ContainsKey(matchOptionCode.Groups[productSpec.OptionCodeIndex.WaveLength].Value))
        {
            return false;
        }

        waveLength = productSpec.WaveLengthes[matchOptionCode.Groups[productSpec.OptionCodeIndex.WaveLength].Value];
        return true;
    }

    internal bool tryParseBeamDiameter(ProductSpecificationBase productSpec, Match matchOptionCode, out double beamDiameter)
    {
        beamDiameter = 0;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.BeamDiameter))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.BeamDiameter == 0;
        }

        // The base BeamDiameters table is empty, so any captured beam code fails unless the series
        // overrides the table.
        if (!productSpec.BeamDiameters.ContainsKey(matchOptionCode.Groups[productSpec.OptionCodeIndex.BeamDiameter].Value))
        {
            return false;
        }

        beamDiameter = productSpec.BeamDiameters[matchOptionCode.Groups[productSpec.OptionCodeIndex.BeamDiameter].Value];
        return true;
    }

    private bool tryParseWorkingDistance(ProductSpecificationBase productSpec, Match matchOptionCode, out ushort workingDistance)
    {
        workingDistance = 0;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.WorkingDistance))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.WorkingDistance == 0;
        }

        // The captured text must parse as a ushort from 0 to 65535. A parsed 0 is later treated as
        // undefined by GetWorkingDistance.
        return ushort.TryParse(matchOptionCode.Groups[productSpec.OptionCodeIndex.WorkingDistance].Value, out workingDistance);
    }

    private bool tryParseReserveOption(ProductSpecificationBase productSpec, Match matchOptionCode, out ReserveOptionType reserveOption)
    {
        reserveOption = ReserveOptionType.None;
        if (!checkOptionCodeObject(productSpec, matchOptionCode, productSpec?.OptionCodeIndex?.ReserveOption))
        {
            return (productSpec is null) ? false : productSpec.OptionCodeIndex?.ReserveOption == 0;
        }

        // The captured text must be a ReserveOptionType name or a number that Enum.TryParse
        // accepts.
        return Enum.TryParse(matchOptionCode.Groups[productSpec.OptionCodeIndex.ReserveOption].Value, out reserveOption);
    }
}
