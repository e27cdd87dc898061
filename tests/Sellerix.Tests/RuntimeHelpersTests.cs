using Xunit;

namespace Sellerix.Runtime.Tests
{
    public class RuntimeHelpersTests
    {
        [Fact]
        public void OutsideUnityIsServer()
        {
            Assert.Equal(RuntimePlatform.NotUnity, RuntimeHelpers.Platform);
            Assert.True(RuntimeHelpers.IsServer);
        }
    }
}
