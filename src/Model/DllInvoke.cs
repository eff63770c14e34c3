/*
 * Loads a native library by path in the constructor, hands out delegates for its exports through
 * Invoke, and frees the handle in the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalneRia.Model
{
    /// <summary>
    /// 动态调用dll
    /// </summary>
    public class DllInvoke
    {
        [DllImport("kernel32.dll")]
        static extern IntPtr LoadLibrary(string path);

        [DllImport("kernel32.dll")]
        static extern IntPtr GetProcAddress(IntPtr lib, string funcName);

        [DllImport("kernel32.dll")]
        static extern bool FreeLibrary(IntPtr lib);

        private IntPtr hLib;

        public DllInvoke(string DLLPath)
        {
            hLib = LoadLibrary(DLLPath);
        }

        ~DllInvoke()
        {
            FreeLibrary(hLib);
        }

        /// <summary>
        /// t must be a delegate type matching the export's signature. Keep this object alive while
        /// the delegate is used, because its finalizer frees the library.
        /// </summary>
        public Delegate Invoke(string APIName, Type t)
        {
            IntPtr api = GetProcAddress(hLib, APIName);
            return Marshal.GetDelegateForFunctionPointer(api, t);
        }
    }
}
