/*
 * Unit tests for the library: the attribute's FullName built from a string or a type, HasFlag's
 * rule that every bit of the flag must be set, and the library's own ExtensionAttribute mark.
 */
using System;
using System.IO;
using ArgusLib;
using Xunit;

public class Tests {
    /// <summary>
    /// A negative member checks HasFlag on an enum whose bits include the sign bit.
    /// </summary>
    enum Signed { Minus = -1 }

    [Fact]
    public void RequiresAssemblyNamesAssembly() {
        Assert.Equal("A, Version=1.0", new RequiresAssemblyAttribute("A, Version=1.0").FullName);
        Assert.Equal(typeof(Tests).Assembly.FullName, new RequiresAssemblyAttribute(typeof(Tests)).FullName);
        Assert.Throws<ArgumentNullException>(() => new RequiresAssemblyAttribute((Type)null));
    }

    [Fact]
    public void HasFlagNeedsEveryBit() {
        Assert.True(ArgusLibExtensions.HasFlag(FileAccess.ReadWrite, FileAccess.Read));
        Assert.False(ArgusLibExtensions.HasFlag(FileAccess.Read, FileAccess.ReadWrite));
        // A zero flag has no bits to require, so it counts as present.
        Assert.True(ArgusLibExtensions.HasFlag(FileAccess.Read, (FileAccess)0));
        Assert.True(ArgusLibExtensions.HasFlag(Signed.Minus, Signed.Minus));
    }

    [Fact]
    public void HasFlagIsMarkedWithOwnExtensionAttribute() {
        var marks = typeof(ArgusLibExtensions).GetMethod("HasFlag").GetCustomAttributes(false);
        Assert.Contains(marks, m => m.GetType().Name == "ExtensionAttribute"
            && m.GetType().Assembly == typeof(RequiresAssemblyAttribute).Assembly);
    }
}
