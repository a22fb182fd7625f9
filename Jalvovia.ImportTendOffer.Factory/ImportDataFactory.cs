/*
 * Creates an importer chosen at run time by assembly and class name, constructs it with the file
 * path and tendoffer object, and runs its Import method through reflection. Every failure leaves
 * as a plain Exception that carries the underlying message.
 */
namespace Jalvovia.ImportTendOffer.Factory
{
    using Jalvovia.Core.Interface;
    using System;
    using System.Reflection;

    public static class ImportDataFactory
    {
        /// <summary>
        /// 创建导入对象实例
        /// </summary>
        /// <param name="url">导入文件的路径</param>
        /// <param name="dllName">程序集名</param>
        /// <param name="className">类名</param>
        /// <returns>返回导入对象</returns>
        public static object CreateImport(string url, object tendoffer, string dllName, string className)
        {
            object impObject = null;
            // Activator picks a public constructor whose parameters accept these two arguments in
            // this order: the path first, then the tendoffer object.
            object[] constructorParms = new object[] { url, tendoffer };
            try
            {
                Assembly assembly = Assembly.Load(dllName);
                Type objType = assembly.GetType(className);//获取类型
                object importer = Activator.CreateInstance(objType, constructorParms);
                // A class that does not implement IImport is rejected; the exception thrown here
                // is caught below and rethrown with the same message.
                if (importer is IImport)
                {
                    // Looks up a public method named Import and calls it with no arguments; its
                    // return value becomes the result.
                    MethodInfo methodInfo = objType.GetMethod("Import");
                    impObject = methodInfo.Invoke(importer,null);
                 }
                else
                {
                    throw new Exception("接口类型错误。");
                }
            }
            catch (Exception exp)
            {
                // The original exception (unwrapped from the invoke wrapper) is kept as the inner
                // exception.
                Exception cause = (exp is TargetInvocationException && exp.InnerException != null) ? exp.InnerException : exp;
                throw new Exception(cause.Message, cause);
            }
            return impObject;
        }
    }

}
