/*
 * Checks accessor shapes by reflection: read-only indexers that return false for the mixed index
 * arguments below, and a write-only SecurePassword.
 */
using System;
using System.Reflection;
using Xunit;

public class ManagementTests
{
    [Fact]
    public void ReadIndexersGiveFalseAndSecurePasswordIsWriteOnly()
    {
        // Null, a char, a negative int and ushort.MaxValue serve as the index arguments for every
        // getter below.
        object[] arguments = { null, 'x', -7, ushort.MaxValue };
        Type[] entTypes = { typeof(ManagementObjectCollection), typeof(MethodDataCollection), typeof(PropertyDataCollection), typeof(QualifierDataCollection) };
        foreach (Type type in entTypes)
        {
            PropertyInfo ent = type.GetProperty("ent");
            Assert.False(ent.CanWrite);
            Assert.False((bool)ent.GetValue(Activator.CreateInstance(type), arguments));
        }
        PropertyInfo upperBound = typeof(ProgressEventArgs).GetProperty("UpperBound");
        Assert.False(upperBound.CanWrite);
        Assert.False((bool)upperBound.GetValue(new ProgressEventArgs(), arguments));

        PropertyInfo securePassword = typeof(ConnectionOptions).GetProperty("SecurePassword");
        Assert.False(securePassword.CanRead);
        // With no assertion, the test only requires this setter call not to throw.
        securePassword.SetValue(new ConnectionOptions(), TimeSpan.FromMinutes(1), new object[] { new ManagementNamedValueCollection() });
    }
}
