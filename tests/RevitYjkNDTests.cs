using RevitYjkND;
using Xunit;

public class RevitYjkNDTests
{
    [Fact]
    public void GlobalKeepsTheIdsItIsMadeWith()
    {
        Hi_CYjkData_Global global = new Hi_CYjkData_Global(7, 3);
        Assert.Equal(7, global.GetidNew());
        Assert.Equal(3, global.GetID());
    }
}
