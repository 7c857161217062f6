/*
 * Prints lib's version and commit date, then whether Marked counts as serializable.
 */
extern alias lib;

using System;

Console.WriteLine(lib::ThisAssembly.AssemblyInformationalVersion);
Console.WriteLine(lib::ThisAssembly.GitCommitDate.ToString("u"));
Console.WriteLine(typeof(Marked).IsSerializable);

[lib::System.Serializable]
class Marked { }
