/*
 * Attribute holding an assembly's full name, passed in as text or read from the assembly that
 * defines a given type.
 */
using System;
using System.Reflection;

namespace ArgusLib {
    public class RequiresAssemblyAttribute : Attribute {
        public string FullName { get; set; }

        public RequiresAssemblyAttribute(string FullName) {
            this.FullName = FullName;
        }

        public RequiresAssemblyAttribute(System.Type type) {
            var asm = Assembly.GetAssembly(type);
            this.FullName = asm.FullName;
        }
    }
}
