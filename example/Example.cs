/*
 * Reads the RequiresAssembly mark on the Marked class and prints its assembly name, then prints
 * whether ReadWrite contains Read.
 */
#:project ../src/ArgusLib.csproj
using System;
using System.IO;
using ArgusLib;

var attribute = (RequiresAssemblyAttribute)Attribute.GetCustomAttribute(typeof(Marked), typeof(RequiresAssemblyAttribute))!;
Console.WriteLine("Marked requires: " + attribute.FullName);
Console.WriteLine("ReadWrite has Read: " + ArgusLibExtensions.HasFlag(FileAccess.ReadWrite, FileAccess.Read));

[RequiresAssembly(typeof(Uri))]
class Marked {
}
