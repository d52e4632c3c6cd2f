using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.LanguageModel;

namespace PELTELOR.ElreVia.CSourceComponentBuilder
{
    /// <summary>
    /// determining system data types
    /// </summary>
    public enum TypeClassC
    {
        /// <summary>
        /// Unknown is the first member, so it has the value 0 and is what a default or
        /// uninitialized TypeClassC holds. Members take implicit values in declaration order, so
        /// inserting or reordering one shifts the value of every later member.
        /// </summary>
        [ReleasedEnumMember]
        Unknown,
        [ReleasedEnumMember]
        SChar,
        [ReleasedEnumMember]
        UChar,
        [ReleasedEnumMember]
        Bool,
        [ReleasedEnumMember]
        Short,
        [ReleasedEnumMember]
        UShort,
        [ReleasedEnumMember]
        Int,
        [ReleasedEnumMember]
        UInt,
        /// <summary>
        /// Unlike the Short and Int pairs above, the two signed long types come before both
        /// unsigned ones. The values therefore do not alternate signed and unsigned from here on.
        /// </summary>
        [ReleasedEnumMember]
        Long,
        [ReleasedEnumMember]
        LongLong,
        [ReleasedEnumMember]
        ULong,
        [ReleasedEnumMember]
        ULongLong,
        [ReleasedEnumMember]
        Float,
        [ReleasedEnumMember]
        Double,
        [ReleasedEnumMember]
        LongDouble,
        /// <summary>
        /// Void is the last member, so a member appended after it leaves the values of all existing
        /// members unchanged.
        /// </summary>
        [ReleasedEnumMember]
        Void
    }

    /// <summary>
    /// This interface is an abstraction of execution platform.
    /// </summary>
    /// <remarks>
    /// If you have to know which platform is used and you
    /// structure is fixed for one platform then stop to separate
    /// Windows and Linux in this belt. A clean single code that
    /// structized many subpaths in IF+ELSE is nicer than more
    /// reusable code by inheritance.
    /// 
    /// </remarks>
    [ReleasedInterface]
    public interface IBuildConfiguration
    {
        /// <summary>
        /// The base folder, normally /ElreVia/
        /// </summary>
        string BuildFolderBaseLocation { get; }
        /// <summary>
        /// The runtime SDK is always the same, only depending on an platform
        /// enum value.
        /// </summary>
        string RuntimeSystemSDK { get; } 
        /// <summary>
        /// Get name of runtime component.
        /// </summary>
        /// <example>
        /// <para>To generate all available component names:</para>
        /// <code>
        /// IEnumerator&lt;string&gt; comps;
        /// string[] arg = new string[AvailableRuntimeComponents.Length];
        /// comps = AvailableRuntimeComponents.GetEnumerator();
        /// for(int i=0; comps.MoveNext(); ++i) {
        ///		arg[i] = comps.Current;
        /// }
        /// string comp = String.Join(" ", arg);
        /// </code>
        /// </example>
        /// 
        IEnumerable<string> AvailableRuntimeComponents { get; }
        /// <summary>
        /// Name of generated dynamic object
        /// </summary>
        /// <example>
        /// ComponentBuildname: ELREVIADEMO
        /// For Version 2.4.0.0 a windows dynamic object is created. So the generated dynamic object has the following name:
        /// Filename: STANDARD24_VENDOR2222_WINDOWS_0.ELREVIADEMO.RO.dll
        /// The generated default String: EXPORT#LIB ELREVIADEMO.dll
        /// For Version 2.4.0.0 a linux dynamic object is created. So the generated dynamic object has the following name:
        /// Filename: STANDARD24_VENDOR2222_LINUX_0.ELREVIADEMO.RO.so
        /// The generated default String: EXPORT#LIB /libELREVIADEMO.so
        /// </example>
        string ComponentBuildName { get; }
        /// <summary>
        /// VendorId (Read VendorId of the ProfileProperties of the selected local Profile in elrevia.
        /// </summary>
        string VendorId { get; }
        /// <summary>
        /// Associates all System data types with the specified type of C compiler
        /// </summary>
        IDictionary<TypeClassC, TypeClass> DatatypeMapping { get; }
    }
}
