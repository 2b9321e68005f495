// Stand-in for the web framework's attributes (TalnoFen.WebSharper.Core.Attributes). The real
// framework's compiler reads them to translate code to script; here they only keep what they are
// given, so the bindings compile and their templates can be read back.
using System;

namespace TalnoFen.WebSharper.Core.Attributes
{
    /// <summary>The script template that replaces a call to the member.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class InlineAttribute : Attribute
    {
        public InlineAttribute(string template) { Template = template; }
        public string Template { get; }
    }

    /// <summary>The name that the member has in script.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>A resource that must be loaded before the type is used.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class RequireAttribute : Attribute
    {
        public RequireAttribute(Type resource) { Resource = resource; }
        public Type Resource { get; }
    }

    /// <summary>Marks a server function that client code calls.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RemoteAttribute : Attribute
    {
    }
}
