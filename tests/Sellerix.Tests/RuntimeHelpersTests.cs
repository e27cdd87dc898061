/*
 * Checks platform detection two ways: directly, expecting NotUnity and a server, and through a new
 * load context holding the Unity stub, where UNITY_PLATFORM decides the result.
 */
using System;
using System.IO;
using System.Runtime.Loader;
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

        [Theory]
        [InlineData("WebGLPlayer", RuntimePlatform.UnityWebGL)]
        [InlineData("13", RuntimePlatform.UnityOther)]
        [InlineData(null, RuntimePlatform.NotUnity)]
        public void InUnityPlayerReadsItsPlatform(string unityPlatform, RuntimePlatform expected)
        {
            // This must be set before the helpers' field is read, because the stub reads this
            // process-wide variable on each access.
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", unityPlatform);
            var context = new AssemblyLoadContext(unityPlatform);
            context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "unity", "UnityEngine.CoreModule.dll"));
            var helpers = context.LoadFromAssemblyPath(typeof(RuntimeHelpers).Assembly.Location).GetType(typeof(RuntimeHelpers).FullName);
            // The values are compared as integers because the enum loaded in this context is a
            // different type from the test's own RuntimePlatform.
            Assert.Equal((int)expected, (int)helpers.GetField("Platform").GetValue(null));
        }
    }
}
