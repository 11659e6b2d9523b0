// Build step: the served System.Data.SQLite.EF6 was built for System.Data.SQLite 1.0.115.5 and its interop library.
// It points the provider's calls of ParseConnectionString(string, bool, bool) at 2.0.4's (string, bool, bool, bool strict)
// and its "last_rows_affected()" at SQLite's own changes(). Usage: Retarget provider.dll out.dll System.Data.SQLite.dll
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

class Retarget
{
    static void Main(string[] args)
    {
        var provider = ModuleDefinition.ReadModule(args[0]);
        var parse = ModuleDefinition.ReadModule(args[2]).GetType("System.Data.SQLite.SQLiteConnection").Methods
            .First(m => m.Name == "ParseConnectionString" && m.Parameters.Count == 4 && m.IsStatic);
        foreach (var method in provider.GetTypes().SelectMany(t => t.Methods).Where(m => m.HasBody))
        {
            var il = method.Body.GetILProcessor();
            foreach (var i in method.Body.Instructions.ToList())
            {
                var call = i.Operand as MethodReference;
                if (call != null && call.Name == "ParseConnectionString" && call.Parameters.Count == 3)
                {
                    il.InsertBefore(i, il.Create(OpCodes.Ldc_I4_0));
                    i.Operand = provider.ImportReference(parse);
                }
                if (i.Operand is string)
                    i.Operand = ((string)i.Operand).Replace("last_rows_affected()", "changes()");
            }
        }
        provider.Write(args[1]);
    }
}
