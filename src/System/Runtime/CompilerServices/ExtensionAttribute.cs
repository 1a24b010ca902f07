/*
 * Defines the attribute C# uses to mark extension methods, allowed once per method and not
 * inherited.
 */
namespace System.Runtime.CompilerServices {
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class ExtensionAttribute : Attribute {
        public ExtensionAttribute() {
        }
    }
}
