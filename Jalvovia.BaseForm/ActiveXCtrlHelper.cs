/*
 * Writes and removes the registry entries under HKEY_CLASSES_ROOT\CLSID\{guid} that let a
 * COM-registered class be used as an ActiveX control. RegasmRegisterControl creates the Control,
 * MiscStatus, TypeLib and Version subkeys from the type's GUID and its assembly.
 * RegasmUnregisterControl deletes those four subkeys and leaves the CLSID key itself in place.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// regasm 注册/注销时为窗体类写入(删除)作为 ActiveX 控件所需的注册表项
    /// </summary>
    public static class ActiveXCtrlHelper
    {
        /// <summary>
        /// Written as the default value of the MiscStatus subkey.
        /// </summary>
        private const string MiscStatus = "131457";

        public static void RegasmRegisterControl(Type t)
        {
            if (t == null) throw new ArgumentNullException("t");
            // CreateSubKey also opens an existing key, so registering twice just overwrites the
            // values.
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + t.GUID.ToString("B")))
            {
                key.CreateSubKey("Control").Close();
                using (RegistryKey misc = key.CreateSubKey("MiscStatus"))
                    misc.SetValue("", MiscStatus);
                using (RegistryKey typeLib = key.CreateSubKey("TypeLib"))
                    typeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(t.Assembly).ToString("B"));
                using (RegistryKey version = key.CreateSubKey("Version"))
                {
                    Version v = t.Assembly.GetName().Version;
                    version.SetValue("", string.Format("{0}.{1}", v.Major, v.Minor));
                }
            }
        }

        public static void RegasmUnregisterControl(Type t)
        {
            if (t == null) throw new ArgumentNullException("t");
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + t.GUID.ToString("B"), true))
            {
                // The class was never registered, so there is nothing to remove.
                if (key == null) return;
                // Passing false makes a missing subkey a no-op instead of an exception.
                key.DeleteSubKey("Control", false);
                key.DeleteSubKey("MiscStatus", false);
                key.DeleteSubKey("TypeLib", false);
                key.DeleteSubKey("Version", false);
            }
        }
    }
}
