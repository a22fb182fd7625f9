/*
 * Opens the form for a stored workflow instance by reflection. The instance id leads to its
 * function record, whose DLL and transfer id choose the form class. The form is then created,
 * captioned with the function name and told to show that instance. The second method skips the
 * lookup and takes the form type directly.
 */
using System;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using System.Windows.Forms;
using Jalvovia.Platform;
using System.Reflection;
namespace Jalvovia.BaseBizForm
{
    public class FlowFormUtil
    {      

        public static void ShowInstanceForm(string id)
        {
            if (string.IsNullOrEmpty(id))
                return;
            Jalvovia.Platform.Function function = Jalvovia.Platform.Function.GetByInstanceId(id);
            if (null == function || null == function.DllName)
                return;

            // Resetting the working directory makes relative DLL names resolve against the
            // application folder.
            System.Environment.CurrentDirectory = Application.StartupPath;
            Assembly assembly = Assembly.LoadFrom(function.DllName);
            if (null == assembly)
                return;

            Type type;

            XmlPack xmlPack = XmlPack.GetXmlPack(id);
            // The function's own type is used only when its transfer id contains a dot, as a full
            // type name does, and the stored XML contains "?xml" after its first character.
            // Otherwise the generic InstanceActiveForm is used.
            if (function.TransferId.IndexOf(".")!=-1 && xmlPack.XmlData.IndexOf("?xml")>0)
                type = assembly.GetType(function.TransferId);
            else
            {
                assembly = Assembly.LoadFrom("Jalvovia.InstancePrjForm.dll");
                type = assembly.GetType("Jalvovia.InstancePrjForm.InstanceActiveForm");
            }

            if (null == type)
                return;

            BaseForm.BaseForm form = (BaseForm.BaseForm)Activator.CreateInstance(type);
            form.FormCaption = function.Name;
            (form as IAction).ShowInstance(id);
        }

        public static void ShowOldDataInstanceForm(string id, Type formType)
        {
            if (string.IsNullOrEmpty(id))
                return;
            if (null == formType)
                return;

            BaseForm.BaseForm form = (BaseForm.BaseForm)Activator.CreateInstance(formType);
            form.FormCaption = string.Empty;
            (form as IAction).ShowInstance(id);
        }
    }
}
