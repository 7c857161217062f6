/*
 * Checks that lib's Serializable attribute flags each kind of type but not subclasses, and that
 * lib's ThisAssembly constants agree with one another.
 */
extern alias lib;

using System;
using System.Reflection;
using Xunit;
using static lib::ThisAssembly;

public class Tests
{
    [lib::System.Serializable]
    class MarkedClass { }

    class DerivedClass : MarkedClass { }

    [lib::System.Serializable]
    struct MarkedStruct { }

    [lib::System.Serializable]
    enum MarkedEnum { }

    [lib::System.Serializable]
    delegate void MarkedDelegate();

    [Fact]
    public void SerializableMarksEachKindOfTypeButNotADerivedClass()
    {
        // The flag itself: IsSerializable is true for any enum or delegate.
        foreach (var type in new[] { typeof(MarkedClass), typeof(MarkedStruct), typeof(MarkedEnum), typeof(MarkedDelegate) })
        {
            Assert.True(type.Attributes.HasFlag(TypeAttributes.Serializable), type.Name);
        }
        // The derived class carries no attribute of its own, and the flag is not inherited.
        Assert.False(typeof(DerivedClass).Attributes.HasFlag(TypeAttributes.Serializable));
    }

    [Fact]
    public void ThisAssemblyValuesDescribeOneBuild()
    {
        var name = new AssemblyName();
        name.SetPublicKey(Convert.FromHexString(PublicKey));
        // Recomputing the token from the stored key must reproduce the stored lowercase hex token.
        Assert.Equal(PublicKeyToken, Convert.ToHexStringLower(name.GetPublicKeyToken()));
        // The text after '+' in the informational version must begin the full commit id.
        Assert.StartsWith(AssemblyInformationalVersion.Split('+')[1], GitCommitId);
        Assert.Equal(new DateTime(2023, 4, 19, 17, 41, 28, DateTimeKind.Utc), GitCommitDate);
    }
}
