// Part of the Mono-on-Linux glue, not of any outside library. OpenCvSharp's native library carries
// its own libjpeg (version 70), while Mono's libgdiplus uses Debian's libjpeg 62 under the same
// symbol names: loaded plainly, OpenCV binds to whichever came first and its JPEG reading and
// writing fails or crashes. Loading it first with RTLD_DEEPBIND, after libgdiplus, makes each use
// its own copy; the later DllImport of OpenCvSharp then gets this same loaded library.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace OpenCvSharp.Extensions
{
    internal static class OpenCvNativeLoader
    {
        const int RTLD_NOW = 2, RTLD_DEEPBIND = 8, RTLD_GLOBAL = 0x100;

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Load()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(OpenCvNativeLoader).Assembly.Location), "libOpenCvSharpExtern.so");
            if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(path))
            {
                // libgdiplus, with Debian's libpng and libjpeg, first and for all: else those come
                // in as OpenCV's own dependencies, bind to its copies, and GDI+ fails on an image.
                dlopen("libgdiplus.so.0", RTLD_NOW | RTLD_GLOBAL);
                dlopen(path, RTLD_NOW | RTLD_DEEPBIND);
            }
        }
    }
}
