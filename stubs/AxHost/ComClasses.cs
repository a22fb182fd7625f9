// Stands in for COM class activation (the registry's CLSID entries and CoCreateInstance): AxImp names a
// wrapper's namespace "Ax" and the ActiveX library's name, and the stand-in of that library is the assembly
// of that name; the class there whose Guid is the CLSID is created.
namespace AxHosting
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal static class ComClasses
    {
        // REGDB_E_CLASSNOTREG, what CoCreateInstance answers for a CLSID that nothing registers.
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        internal static object CreateInstance(Guid clsid, Type host)
        {
            string library = host.Namespace.Substring("Ax".Length);
            foreach (Type type in Assembly.Load(library).GetTypes())
            {
                if (type.IsClass && !type.IsImport && type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid)
                    return Activator.CreateInstance(type);
            }
            throw new COMException("Class " + clsid.ToString("B") + " is not registered.", ClassNotRegistered);
        }
    }
}
