/*
 * Gathers an assembly and, recursively, its referenced assemblies that carry no public key token,
 * adding each after its own references so dependencies come first.
 */
using System.Collections.Generic;
using System.Reflection;

public static class Assemblies
{
    public static void CollectAllAssemblies(Assembly inAssembly, List<Assembly> inList)
    {
        CollectAllAssemblies(inAssembly, inList, new HashSet<Assembly>());
    }

    private static void CollectAllAssemblies(Assembly inAssembly, List<Assembly> inList, HashSet<Assembly> visited)
    {
        // The visited set stops cycles and repeats, so each assembly is added only once.
        if (inAssembly == null || !visited.Add(inAssembly))
        {
            return;
        }

        AssemblyName[] referenced = inAssembly.GetReferencedAssemblies();
        foreach (AssemblyName ass in referenced)
        {
            if (ass.GetPublicKeyToken().Length == 0)
            {
                CollectAllAssemblies(Assembly.Load(ass), inList, visited);
            }
        }

        inList.Add(inAssembly);
    }
}
