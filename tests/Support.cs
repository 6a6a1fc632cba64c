using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VCProX.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Joins controls to stand-in components as the host does, and checks what they share.</summary>
static class Support
{
    public static T Attach<T>(T control, object component) where T : AxHost
    {
        ActiveXHost.Attach(control, component);
        return control;
    }

    public static void Release(params AxHost[] controls)
    {
        foreach (AxHost control in controls)
        {
            ActiveXHost.Release(control);
            control.Dispose();
        }
    }

    /// <summary>16-bit samples as the bytes of a wave buffer.</summary>
    public static object Samples(params short[] samples) => samples.SelectMany(BitConverter.GetBytes).ToArray();

    /// <summary>
    /// Sets every property of the control that has a setter to a new value, which the component
    /// must then hold, and reads every property back, which must give the component's value.
    /// Colours go through AxHost's OLE colour helpers, which Mono leaves unimplemented.
    /// </summary>
    public static void AssertPropertiesComeFromComponent(AxHost control, object component)
    {
        foreach (PropertyInfo property in control.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (property.PropertyType == typeof(Color))
                continue;
            PropertyInfo inner = component.GetType().GetProperty(property.Name);
            if (property.CanWrite)
            {
                object value = Another(property.PropertyType, inner.GetValue(component), property.Name);
                property.SetValue(control, value);
                Assert.Equal(value, inner.GetValue(component));
            }
            Assert.Equal(inner.GetValue(component), property.GetValue(control));
        }
    }

    static object Another(Type type, object current, string name)
    {
        if (type == typeof(bool))
            return !(bool)current;
        if (type == typeof(int))
            return (int)current + name.Sum(c => c);
        if (type == typeof(string))
            return name + " value";
        Array values = Enum.GetValues(type);
        return values.GetValue((Array.IndexOf(values, current) + 1) % values.Length);
    }
}
