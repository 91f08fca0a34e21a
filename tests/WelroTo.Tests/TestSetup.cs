using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

// The forms, the Defaults singleton, the user files and the processor stand-in are shared by all
// tests, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelroTo.Tests
{
    /// <summary>
    /// The program finds its Lib folder beside its executable (Application.StartupPath, which Mono
    /// takes from the process's first argument). Under vstest that is the SDK's test host, so
    /// before any test runs the process is given the program's path in the test output instead.
    /// </summary>
    internal static class TestSetup
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [ModuleInitializer]
        internal static void UseProgramFolder()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelroTo.exe");
            mono_runtime_set_main_args(1, new[] { exe });
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
