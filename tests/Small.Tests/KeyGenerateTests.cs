using KeyGenerateClassLibrary;
using Xunit;

public class KeyGenerateTests
{
    const string SystemId = "BFEBFBFF000306A9ABCD1234";

    [Fact]
    public void RegistrationKeyMadeForASerialChecksAndABadOneIsRefused()
    {
        var k = new KeyGenerate();
        var matrix = k.Set_Initial_MatrixFormat();
        Assert.True(k.Get_Serial_Key(matrix, out var serial));
        Assert.True(k.Get_Reg_Key(SystemId, serial, matrix, out var reg));
        Assert.Equal(28, reg.Length);
        Assert.True(k.Check_Register_Key(SystemId, serial, reg));
        Assert.False(k.Check_Register_Key(SystemId, serial, (reg[0] == 'X' ? "Y" : "X") + reg.Substring(1)));
        Assert.Equal("Invalid Serial Number or Registration Key", k.sErrorMessage);
    }

    [Theory]
    [InlineData("", "Empty Matrix")]
    [InlineData("S-S-C", "Matrix Length")]
    [InlineData("SS-C-S-C-C-S-S-C-S-S-C-S-C-C-C-S-C-S-S-", "seperator")]
    [InlineData("S-S-C-S-C-C-S-S-C-S-S-C-S-C-C-C-S-C-S-X", "only 'S' and 'C'")]
    public void BadMatrixIsRefusedWithItsReason(string matrix, string reason)
    {
        var k = new KeyGenerate();
        Assert.False(k.Get_Serial_Key(matrix, out _));
        Assert.Contains(reason, k.sErrorMessage);
    }
}
