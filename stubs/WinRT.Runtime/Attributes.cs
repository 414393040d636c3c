/*
 * Replacement for the Windows Runtime support assembly, which no registry serves here: the
 * attributes that the projection puts on its types. Only WindowsRuntimeHelperTypeAttribute is read
 * (by ComWrappersSupport.RegisterProjectionAssembly); the others mark types as the real ones do.
 */
using System;

namespace WinRT
{
    /// <summary>Marks a type as projected from Windows Runtime metadata of the named contract.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate)]
    public sealed class WindowsRuntimeTypeAttribute : Attribute
    {
        public WindowsRuntimeTypeAttribute(string sourceMetadata) => SourceMetadata = sourceMetadata;
        public string SourceMetadata { get; }
    }

    /// <summary>Names the ABI type that implements a projected interface over a native object.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate)]
    public sealed class WindowsRuntimeHelperTypeAttribute : Attribute
    {
        public WindowsRuntimeHelperTypeAttribute(Type helperType) => HelperType = helperType;
        public Type HelperType { get; }
    }

    /// <summary>Names the type that describes how a projected type is exposed to native code.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct)]
    public sealed class WinRTExposedTypeAttribute : Attribute
    {
        public WinRTExposedTypeAttribute(Type winrtExposedTypeDetails) => WinRTExposedTypeDetails = winrtExposedTypeDetails;
        public Type WinRTExposedTypeDetails { get; }
    }

    /// <summary>Exposure details of a projected enum: an enum crosses the ABI as its integer value.</summary>
    public sealed class EnumTypeDetails<T> where T : struct, Enum
    {
    }
}

namespace Windows.Foundation.Metadata
{
    /// <summary>States the contract, and its version, that introduced a type.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ContractVersionAttribute : Attribute
    {
        public ContractVersionAttribute(Type contract, uint version) => (Contract, Version) = (contract, version);
        public Type Contract { get; }
        public uint Version { get; }
    }
}
