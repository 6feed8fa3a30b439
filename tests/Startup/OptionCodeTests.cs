using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Startup;

public class OptionCodeTests
{
    [Fact]
    public void TypeNameOfEachFamilyGivesItsOptions()
    {
        var lac = new OptionCode("H420CL-135R2-10-100A");
        Assert.Equal((true, ProductType.H420, LightSourceType.CL, 1.35, (double?)null, (uint?)660, 1.0, (ushort)100, ReserveOptionType.A),
            (lac.IsAnalyzed, lac.ProductType, lac.LightSource, lac.AngleRange, lac.ProfileRange, lac.WaveLength, lac.BeamDiameter, lac.WorkingDistance, lac.ReserveOption));

        var proCo = new OptionCode("H650VL-13503B1-10-1000D");
        Assert.Equal((ProductType.H650, (double?)3.5, (uint?)null, (uint?)450, (ushort)1000, ReserveOptionType.D),
            (proCo.ProductType, proCo.ProfileRange, proCo.DisplacementRange, proCo.WaveLength, proCo.WorkingDistance, proCo.ReserveOption));

        // A free-running wave length (FC) has no value; the displacement range is the code's number.
        var lac3d = new OptionCode("H720CN-13550FC-30-050B");
        Assert.Equal((ProductType.H720, (uint?)50, (uint?)null, 3.0, 50u, (ushort)50),
            (lac3d.ProductType, lac3d.DisplacementRange, lac3d.WaveLength, lac3d.BeamDiameter, lac3d.GetDisplacementRange(), lac3d.GetWorkingDistance()));
    }

    [Theory]
    [InlineData("H420CL-135R2-20-100A")]   // beam diameter not in the table
    [InlineData("H420CL-200R2-10-100A")]   // angle range not in the table
    [InlineData("H650VL-13507B1-10-100A")] // profile range not in the table
    [InlineData("H710CL-13550R2-10-050A")] // matches the series but is no product
    [InlineData("H103CL-135R2-10-100A")]   // a product type with no specification here
    [InlineData("LAC-100")]
    public void BadTypeNameIsNotAnalyzedAndKeepsDefaults(string typeName)
    {
        var code = new OptionCode(typeName);

        Assert.Equal((false, string.Empty, 0.0), (code.IsAnalyzed, code.TypeName, code.AngleRange));
        Assert.Equal((7u, (ushort)9), (code.GetDisplacementRange(7u), code.GetWorkingDistance(9)));
    }
}
