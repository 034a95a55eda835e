using System;
using System.Reflection;

namespace Syncfusion.Licensing
{
    /// <summary>
    /// For license purposes only.
    /// </summary>
    public class EditMVVMWPFAssembly
    {
        /// <summary>
        /// Answers with the loaded assembly of the requested simple name, whatever its version, or null.
        /// </summary>
        public static Assembly AssemblyResolver(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == name)
                {
                    return assembly;
                }
            }
            return null;
        }
    }
}
