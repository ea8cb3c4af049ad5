using Dallera.Product.Xunwa.Plugin.Core;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    public class CoreHelpersTests
    {
        [Fact]
        public void GetUrlFileName_CutsPathAndQuery()
        {
            Assert.Equal("rom.zip", CommonFun.GetUrlFileName("http://h/a/rom.zip?x=1"));
            Assert.Equal("", CommonFun.GetUrlFileName(null));
        }
    }
}
