// Stand-in for the Unity engine's UnityEngine.CoreModule: the platform comes from UNITY_PLATFORM.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WebGLPlayer = 17
    }

    public static class Application
    {
        public static RuntimePlatform platform
        {
            // Throws if UNITY_PLATFORM is unset, unlike Unity.
            get { return (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), Environment.GetEnvironmentVariable("UNITY_PLATFORM")); }
        }
    }
}
