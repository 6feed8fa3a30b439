/*
 * Maps each part-number field to its capture-group number in a specification's regex, with 0
 * meaning the field does not occur. None of OptionCode's field parsers reads DeviceType.
 */
using Valnemex.MtoApplication.MTO.ProductSpecifications;

namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

internal class OptionCodeIndex
{
    public OptionCodeIndex()
    {
    }

    public int DeviceType { get; set; }

    public int LightSource { get; set; }

    public int AngleRange { get; set; }

    public int ProfileRange { get; set; }

    public int DisplacementRange { get; set; }

    public int WaveLength { get; set; }

    public int BeamDiameter { get; set; }

    public int WorkingDistance { get; set; }

    public int ReserveOption { get; set; }
}
