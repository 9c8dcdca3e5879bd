using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.CoreGadgets
{
    /// <summary>
    /// The page-to-page shared data of 017: one entry per unordered id pair,
    /// a volatile area read once and an eternal one that keeps its values.
    /// </summary>
    public class SharedDataPoolTests
    {
        [Fact]
        public void VolatileValueIsReadOnce_EternalValueStays()
        {
            SharedData sender = SharedDataPool.GetSharedData("TST00100", "TST00200");
            sender.Volatilly["NEXTPAGEID"] = "CM01700";
            sender.Eternally["TAIKAINO"] = 3;

            // The receiving page asks with the ids the other way round.
            SharedData receiver = SharedDataPool.GetSharedData("TST00200", "TST00100");
            Assert.True(receiver.Volatilly.HasValidValue("NEXTPAGEID"));
            Assert.Equal("CM01700", receiver.Volatilly["NEXTPAGEID"]);
            Assert.Null(receiver.Volatilly["NEXTPAGEID"]);
            Assert.False(sender.Volatilly.ContainsKey("NEXTPAGEID"));

            Assert.Equal(3, receiver.Eternally["TAIKAINO"]);
            Assert.Equal(3, receiver.Eternally["TAIKAINO"]);
        }

        [Fact]
        public void RootPairsWithAnyPage_EmptyIdsShareNothing()
        {
            SharedDataPool.GetSharedData("TST00300", "root").Eternally["PasswordSource"] = "Menu";
            Assert.Equal("Menu", SharedDataPool.GetRootSharedData().Eternally["PasswordSource"]);
            Assert.Equal("Menu", SharedDataPool.GetSharedData("root", "TST00400").Eternally["PasswordSource"]);

            Assert.False(SharedDataPool.GetSharedData("TST00300", "").Eternally.ContainsKey("PasswordSource"));
        }

        [Fact]
        public void IdsDifferingInCase_ShareOneEntry()
        {
            SharedDataPool.GetSharedData("TST00500", "TST00600").Eternally["TAIKAINO"] = 5;
            Assert.Equal(5, SharedDataPool.GetSharedData("tst00600", "TST00500").Eternally["TAIKAINO"]);
        }
    }
}
