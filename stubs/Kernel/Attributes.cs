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
        public ExtensionOfAttribute(string _name) { }
        public ExtensionOfAttribute(string _name, string _element) { }
        public ExtensionOfAttribute(string _name, string _form, string _element) { }
    }
}

namespace Microsoft.Dynamics.AX.Xpp.Support { }
namespace Microsoft.Dynamics.Ax.Xpp.Server { }
namespace Microsoft.Dynamics.Ax.Xpp.Report { }
namespace Microsoft.Dynamics.Ax.Xpp.Io { }
namespace Microsoft.Dynamics.Ax.Xpp.Forms { }
namespace Microsoft.Dynamics.Ax.Xpp.Data { }
namespace Microsoft.Dynamics.Ax.Xpp.Connectivity { }
namespace Microsoft.Dynamics.Ax.Xpp.Helpers.Proxy { }
namespace Microsoft.Dynamics.Ax.Xpp.FastProperties { }
namespace Microsoft.Dynamics.Ax.Xpp.FastPrimitives { }
namespace Dynamics.AX.Application.Proxy.Attributes { }
