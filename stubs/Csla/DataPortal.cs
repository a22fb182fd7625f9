// Stands in for CSLA's Csla.DataPortal, run in process: creates the object and calls its own DataPortal_XYZ
// method whose criteria fit, and keeps the object's new/old state as CSLA does.
using System;

namespace Csla
{
    public static class DataPortal
    {
        public static T Create<T>()
        {
            return (T)Create(typeof(T), new object[0]);
        }

        public static T Create<T>(object criteria)
        {
            return (T)Create(typeof(T), new object[] { criteria });
        }

        private static object Create(Type type, object[] args)
        {
            object obj = MethodCaller.CreateInstance(type);
            Core.BusinessBase business = obj as Core.BusinessBase;
            if (business != null)
                business.MarkNew();
            MethodCaller.Call(obj, "DataPortal_Create", args);
            return obj;
        }

        public static T Fetch<T>()
        {
            return (T)Fetch(typeof(T), new object[0]);
        }

        public static T Fetch<T>(object criteria)
        {
            return (T)Fetch(typeof(T), new object[] { criteria });
        }

        /// <summary>Fetches the object that the criteria name.</summary>
        public static object Fetch(object criteria)
        {
            return Fetch(ObjectTypeOf(criteria), new object[] { criteria });
        }

        private static object Fetch(Type type, object[] args)
        {
            object obj = MethodCaller.CreateInstance(type);
            Core.BusinessBase business = obj as Core.BusinessBase;
            if (business != null)
                business.MarkOld();
            MethodCaller.Call(obj, "DataPortal_Fetch", args);
            return obj;
        }

        /// <summary>Deletes the object that the criteria name.</summary>
        public static void Delete(object criteria)
        {
            MethodCaller.Call(MethodCaller.CreateInstance(ObjectTypeOf(criteria)), "DataPortal_Delete", criteria);
        }

        /// <summary>The business object type that criteria are for: CriteriaBase.ObjectType, or the class the criteria class is nested in.</summary>
        private static Type ObjectTypeOf(object criteria)
        {
            Type type = null;
            CriteriaBase typed = criteria as CriteriaBase;
            if (typed != null)
                type = typed.ObjectType;
            if (type == null)
                type = criteria.GetType().DeclaringType;
            if (type == null)
                throw new ArgumentException("Can not tell the business object type from the criteria " + criteria.GetType().FullName);
            return type;
        }

        public static void Delete<T>(object criteria)
        {
            MethodCaller.Call(MethodCaller.CreateInstance(typeof(T)), "DataPortal_Delete", criteria);
        }

        /// <summary>
        /// Saves the object: an editable object is deleted, inserted or updated as its state says; a list or other
        /// object runs its DataPortal_Update; a command runs its DataPortal_Execute. Returns the saved object.
        /// </summary>
        public static T Update<T>(T obj)
        {
            Core.BusinessBase business = obj as Core.BusinessBase;
            if (business != null)
            {
                if (business.IsDeleted)
                {
                    if (!business.IsNew)
                        MethodCaller.Call(obj, "DataPortal_DeleteSelf");
                    business.MarkNew();
                }
                else if (business.IsNew)
                {
                    MethodCaller.Call(obj, "DataPortal_Insert");
                    business.MarkOld();
                }
                else
                {
                    MethodCaller.Call(obj, "DataPortal_Update");
                    business.MarkOld();
                }
            }
            else if (obj is CommandBase)
                MethodCaller.Call(obj, "DataPortal_Execute");
            else
                MethodCaller.Call(obj, "DataPortal_Update");
            return obj;
        }

        public static T Execute<T>(T obj) where T : CommandBase
        {
            return Update(obj);
        }

        /// <summary>
        /// Saves a child through its own Child_XYZ methods, passing the parameters on: a deleted child that was
        /// saved before runs Child_DeleteSelf, a new one Child_Insert, a changed one Child_Update; a child list runs
        /// its Child_Update.
        /// </summary>
        public static void UpdateChild(object child, params object[] parameters)
        {
            Core.BusinessBase business = child as Core.BusinessBase;
            if (business != null)
            {
                if (business.IsDeleted)
                {
                    if (!business.IsNew)
                        MethodCaller.Call(child, "Child_DeleteSelf", parameters);
                    business.MarkNew();
                }
                else if (business.IsNew)
                {
                    MethodCaller.Call(child, "Child_Insert", parameters);
                    business.MarkOld();
                }
                else if (business.IsDirty)
                {
                    MethodCaller.Call(child, "Child_Update", parameters);
                    business.MarkOld();
                }
            }
            else
                MethodCaller.Call(child, "Child_Update", parameters);
        }
    }
}
