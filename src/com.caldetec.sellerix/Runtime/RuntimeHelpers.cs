/*
 * Works out once, by reflection, whether the process runs inside Unity and whether that is WebGL,
 * looking up UnityEngine's Application type by name and caching the answer in static read-only
 * fields.
 */
using System;
using System.Reflection;

namespace Sellerix.Runtime
{
    public static class RuntimeHelpers
    {
        // UnityEngine.RuntimePlatform.WebGLPlayer
        private const int WebGLPlayer = 17;

        private static RuntimePlatform GetRuntimeType()
        {
            try
            {
                var type = Type.GetType("UnityEngine.Application, UnityEngine.CoreModule");

                if (type == null)
                {
                    // we are not unity!
                    return RuntimePlatform.NotUnity;
                }

                var property = type.GetProperty("platform", BindingFlags.Static | BindingFlags.Public);

                if (property == null)
                {
                    // this is very mysterious and shouldn't happen!
                    return RuntimePlatform.NotUnity;
                }

                // Unboxing the enum value to int works because its underlying type is int; any
                // exception is caught below.
                return (int)property.GetValue(null) == WebGLPlayer
                    ? RuntimePlatform.UnityWebGL
                    : RuntimePlatform.UnityOther;
            }
            catch (Exception)
            {
                // Any reflection failure counts as not Unity.
                return RuntimePlatform.NotUnity;
            }
        }

        /// <summary>
        /// Static initializers run in order, so Platform must come first; otherwise the flags would
        /// read its default, 0, which is UnityWebGL.
        /// </summary>
        public static readonly RuntimePlatform Platform = GetRuntimeType();

        public static readonly bool IsServer = Platform == RuntimePlatform.NotUnity;
        public static readonly bool IsUnity = Platform != RuntimePlatform.NotUnity;
        public static readonly bool IsWebGL = Platform == RuntimePlatform.UnityWebGL;
    }

    public enum RuntimePlatform
    {
        UnityWebGL = 0,
        UnityOther = 1,
        /// <summary>
        /// Any use of this alias is a compile error.
        /// </summary>
        [Obsolete("Use UnityOther instead", true)] UntiyOther = UnityOther,
        NotUnity = 2,
        Server = NotUnity
    }
}
