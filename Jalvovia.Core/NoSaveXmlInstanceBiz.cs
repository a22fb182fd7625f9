/*
 * Adds fetching by instance id on top of NoSaveInstanceBiz. Both insert and update call SaveToDb
 * and then MarkSaved(true), each inside a TransactionScope. The delete-by-id override calls the
 * DeleteById hook. HasAttach is kept in a private field.
 */
using System;
using Csla;
namespace Jalvovia.Core
{
    [Serializable]
    public class NoSaveXmlInstanceBiz<T> : NoSaveInstanceBiz<T> where T : NoSaveXmlInstanceBiz<T>
    {

        int _HasAttach;

        public static T GetBizData(string instanceId)
        {
            // The raw instance id string is the fetch criteria.
            T result = DataPortal.Fetch<T>(instanceId);
            if (result != null)
            {
                // The fetched object is marked saved, so it is not treated as new; a null result
                // is returned without that call.
                result.MarkSaved(true);
            }
            return result;
        }


        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            SaveToDb();
            // MarkSaved runs only if SaveToDb returns; an exception leaves the object's state
            // unchanged.
            MarkSaved(true);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            SaveToDb();
            MarkSaved(true);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(string id)
        {
            // Delegates directly to the DeleteById hook supplied by the derived type.
            DeleteById(id);
        }

        public override int HasAttach
        {
            get
            {
                return _HasAttach;
            }
            set
            {
                _HasAttach = value;
            }
        }
    }
}
