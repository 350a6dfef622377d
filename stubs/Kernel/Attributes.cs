// Stand-in for the Dynamics 365 host: attributes and namespaces that compiled X++ refers to.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;

    public enum CompilerElementType
    {
        Unknown = 0,
        Class = 1,
        Table = 2,
        Form = 3,
    }

    [AttributeUsage(AttributeTargets.All)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType _type) { }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SuppressBPWarningAttribute : Attribute
    {
        public SuppressBPWarningAttribute(string _rule, string _reason) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExtensionOfAttribute : Attribute
    {
        /// <summary>
        /// Each constructor discards its arguments, so in this stub the attribute only marks the
        /// class. In Dynamics 365 it makes the class a Chain of Command extension of the named
        /// element.
        /// </summary>
        public ExtensionOfAttribute(string _name) { }
        public ExtensionOfAttribute(string _name, string _element) { }
        public ExtensionOfAttribute(string _name, string _form, string _element) { }
    }
}

namespace Microsoft.Dynamics.AX.Xpp.Support { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Server { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Report { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Io { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Forms { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Data { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Connectivity { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Helpers.Proxy { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.FastProperties { public static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.FastPrimitives { public static class NamespaceMarker { } }
namespace Dynamics.AX.Application.Proxy.Attributes { public static class NamespaceMarker { } }

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    public static class AxSharedGlobalStaticMethods { }
    public class SysDictTable { }
}

namespace Dynamics.AX.Application.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class DataContractAttribute : Attribute
    {
    }

    /// <summary>Marks a parm method of a data contract as a data member (shown in the operation's dialog).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
        public DataMemberAttribute(string _name) { }
    }
}
