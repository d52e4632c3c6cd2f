// Stand-in for the ElreVia host's core (PELTELOR.ElreVia.Core.*), which ships with the IDE
// that loads CSourceComponentBuilder and can't be had here. It holds only the types that the
// assembly names; the assembly calls none of their members, so they have none.
using System;

namespace PELTELOR.ElreVia.Core.Components
{
    /// <summary>
    /// Marks an interface as part of the released API.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ReleasedInterfaceAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a class as part of the released API.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ReleasedClassAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks an enum member as part of the released API.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ReleasedEnumMemberAttribute : Attribute
    {
    }
}

namespace PELTELOR.ElreVia.Core.Device
{
    /// <summary>
    /// Identifies a device.
    /// </summary>
    public interface IDeviceIdentification
    {
    }
}

namespace PELTELOR.ElreVia.Core.LanguageModel
{
    /// <summary>
    /// An IEC data type class.
    /// </summary>
    public enum TypeClass
    {
    }
}

namespace PELTELOR.ElreVia.Core.Objects
{
    /// <summary>
    /// Stub of an object in the host's object store.
    /// </summary>
    public interface IMetaObjectStub
    {
    }
}

namespace PELTELOR.ElreVia.Core.Messages
{
    /// <summary>
    /// A message shown to the user.
    /// </summary>
    public interface IMessage
    {
    }
}
