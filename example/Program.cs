using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PES2015XboxConverter;

// Example.exe METHOD ARG... calls that public method of a new bitMask on ARGs read as hex
// (0x optional) and prints the result in hex.
internal class Program
{
    private static int Main(string[] args)
    {
        bitMask mask = new bitMask();
        MethodInfo method = args.Length > 0 ? typeof(bitMask).GetMethod(args[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) : null;
        if (method == null)
        {
            Console.WriteLine("usage: Example.exe METHOD ARG... (a public method of bitMask, each ARG in hex)");
            return 1;
        }

        ParameterInfo[] parameters = method.GetParameters();
        object[] values = new object[parameters.Length];
        for (int i = 0; i < parameters.Length; i++)
            values[i] = Convert.ChangeType(Convert.ToUInt64(args[i + 1], 16), parameters[i].ParameterType);

        object result = method.Invoke(mask, values);
        Console.WriteLine("0x" + Convert.ToUInt64(result).ToString("X" + Marshal.SizeOf(method.ReturnType) * 2));
        return 0;
    }
}
