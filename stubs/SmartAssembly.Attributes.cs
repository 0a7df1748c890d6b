// Stand-in for the obfuscator's marker attribute (SmartAssembly.Attributes); no registry serves its assembly.
// The obfuscator reads it at build time to leave a type's name alone; at run time it does nothing.
using System;

namespace SmartAssembly.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Delegate)]
    public sealed class DoNotObfuscateTypeAttribute : Attribute
    {
    }
}
