/*
 * Checks the page list parser: ranges may run backward, "p 2, 4" and "4-" parse, and "3-4-5" or
 * "abc" give null.
 */
using PdfSplitterandMerger;
using Xunit;

public class MiscTests
{
    [Fact]
    public void getPageNumbersFollowsThePageListRules()
    {
        Assert.Equal(new[] { 1, 3, 4, 5, 9, 8, 7 }, Misc.getPageNumbers("1,3-5,9-7"));
        Assert.Equal(new[] { 2, 4 }, Misc.getPageNumbers("p 2, 4"));
        Assert.Equal(new[] { 4 }, Misc.getPageNumbers("4-"));
        Assert.Null(Misc.getPageNumbers("3-4-5"));
        Assert.Null(Misc.getPageNumbers("abc"));
    }
}
