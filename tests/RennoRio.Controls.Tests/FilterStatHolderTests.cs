using RennoRio.Business;
using RennoRio.Controls;
using Xunit;

public class FilterStatHolderTests
{
    [Fact]
    public void DescribesTrackerStatRange()
    {
        var f = new FilterStatHolder { StatType = StatType.HM2, TrackerStat = new ColorStatRange { DisplayName = "VPIP", Minimum = 10, Maximum = 25, MinimumSample = 50 } };
        Assert.True(f.IsFiltered);
        Assert.Equal("10≤ 25 ≤Sample≤50 of VPIP(HM2)", f.Description);
    }

    [Fact]
    public void NoteDefinitionStatUsesItsFrequencies()
    {
        var f = new FilterStatHolder { StatType = StatType.DorbeRex, NCStat = new ReadRangeHolder { DefinitionName = "Limper" } };
        Assert.False(f.IsFiltered);
        f.Maximum = 30;
        Assert.Equal(30m, f.NCStat.MaximumFrequency);
        Assert.Equal("≤30 of Limper(DorbeRex)", f.Description);
    }
}
