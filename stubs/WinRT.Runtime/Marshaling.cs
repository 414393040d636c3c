/*
 * Replacement for the Windows Runtime support assembly, which no registry serves here: strings,
 * HRESULTs and the activation of runtime classes by name.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>
    /// An HSTRING here is a block that holds the length as an int, then the UTF-16 characters;
    /// 0 stands for the empty string.
    /// </summary>
    public static unsafe class MarshalString
    {
        /// <summary>A new HSTRING that the caller frees with DisposeAbi.</summary>
        public static nint FromManaged(string? value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            int* block = (int*)NativeMemory.Alloc((nuint)(sizeof(int) + value.Length * sizeof(char)));
            *block = value.Length;
            value.CopyTo(new Span<char>(block + 1, value.Length));
            return (nint)block;
        }

        public static string FromAbi(nint hstring) => hstring == 0 ? "" : new string((char*)((int*)hstring + 1), 0, *(int*)hstring);

        public static void DisposeAbi(nint hstring) => NativeMemory.Free((void*)hstring);
    }

    /// <summary>Exceptions to HRESULTs for native callers, and back for managed callers.</summary>
    public static class ExceptionHelpers
    {
        private const int E_FAIL = unchecked((int)0x80004005);

        // The error info of the last failure that this thread handed to a native caller.
        [ThreadStatic]
        private static Exception? _errorInfo;

        public static void SetErrorInfo(Exception ex) => _errorInfo = ex;

        public static int GetHRForException(Exception ex) => ex.HResult < 0 ? ex.HResult : E_FAIL;

        /// <summary>
        /// Throws for a failing HRESULT: the exception that the callee reported with it, where
        /// there is one, else the exception that .NET maps the HRESULT to.
        /// </summary>
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr >= 0)
            {
                return;
            }
            Exception? errorInfo = _errorInfo;
            _errorInfo = null;
            throw errorInfo is not null && GetHRForException(errorInfo) == hr ? errorInfo : Marshal.GetExceptionForHR(hr)!;
        }
    }

    /// <summary>Activation factories by runtime class name, as the host registers them.</summary>
    public static class ActivationFactory
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private static readonly ConcurrentDictionary<string, IObjectReference> Factories = new();

        public static void Register(string runtimeClassId, nint factory) => Factories[runtimeClassId] = IObjectReference.FromAbi(factory);

        public static IObjectReference Get(string runtimeClassId) =>
            Factories.TryGetValue(runtimeClassId, out IObjectReference? factory) ? factory : throw new COMException($"Class not registered: {runtimeClassId}", REGDB_E_CLASSNOTREG);
    }
}
