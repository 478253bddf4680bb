using System;
using System.Linq;
using System.Reflection;

namespace Code64Host
{
    /// <summary>
    /// Does the COM host's part for code64: one code64.code64 object, whose Icode64 methods are
    /// called by name. Each line of standard input is a method name and its arguments, separated by
    /// tabs; optional parameters left out keep their defaults. What a call returns is printed.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var addIn = new code64.code64();
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                if (line.Length == 0) continue;
                var parts = line.Split('\t');
                try
                {
                    var method = typeof(code64.Icode64).GetMethod(parts[0]);
                    if (method == null) throw new MissingMethodException("Icode64", parts[0]);
                    var args = method.GetParameters()
                        .Select((p, i) => i + 1 < parts.Length ? parts[i + 1] : p.DefaultValue)
                        .ToArray();
                    var result = method.Invoke(addIn, args);
                    if (method.ReturnType != typeof(void)) Console.WriteLine(result);
                }
                catch (TargetInvocationException e)
                {
                    Console.WriteLine("error: " + e.InnerException);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }
    }
}
