// Stand-in for the COM class registry, shared by the Outlook and Word stand-ins: CreateObject by
// ProgID finds the managed class that registers it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace OfficeInterop
{
    /// <summary>
    /// What the COM registry does for the stand-in: the class with a ProgID is the type carrying
    /// that [ProgId], or, without one, the type of that full name (as regasm registers it).
    /// </summary>
    public static class ComClasses
    {
        public static object Create(string progId)
        {
            Type type = Find(progId, AppDomain.CurrentDomain.GetAssemblies());
            if (type == null)
            {
                var files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll");
                type = Find(progId, files.Select(TryLoad).Where(a => a != null).ToArray());
            }
            if (type == null)
            {
                throw new COMException("Class not registered: " + progId);
            }
            return Activator.CreateInstance(type);
        }

        private static Type Find(string progId, Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                {
                    if (type.IsClass && !type.IsAbstract && Registers(type, progId))
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        private static bool Registers(Type type, string progId)
        {
            try
            {
                var attribute = type.GetCustomAttribute<ProgIdAttribute>();
                return attribute != null ? attribute.Value == progId : type.FullName == progId;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Assembly TryLoad(string file)
        {
            try
            {
                return Assembly.Load(AssemblyName.GetAssemblyName(file));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
