/*
 * Generic base that adds deleting or redoing by instance id. DeleteByInstanceId packs the id and a
 * redo flag into a BizObjectDelItem and sends it to DataPortal.Delete<T>. The DataPortal_Delete
 * override either runs the base delete and then the DeleteById hook, or runs only the
 * ReDoCommitById hook, inside a TransactionScope. Save rejects child objects and sends the object
 * through DataPortal.Update.
 */
using System;
using Csla;


namespace Jalvovia.Core
{
    [Serializable]
    public class NoSaveInstanceBiz<T> : BaseInstanceBiz<T> where T : NoSaveInstanceBiz<T>
    {
        /// <summary>
        /// 删除实例
        /// </summary>
        public bool DeleteByInstanceId(string id)
        {
            // Defaults to a normal delete, with isRedo set to false.
            return DeleteByInstanceId(id, false);
        }


        /// <summary>
        /// 删除实例
        /// </summary>
        public bool DeleteByInstanceId(string id, bool isRedo)
        {
            DataPortal.Delete<T>(new BizObjectDelItem { Id = id, IsRedo = isRedo });
            // Returns true whenever DataPortal.Delete returns; failures surface as exceptions, not
            // as false.
            return true;
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object biz)
        {
            BizObjectDelItem item =biz as BizObjectDelItem;
            string id = item.Id;
            if (!item.IsRedo)
            {
                // The base delete runs first and the DeleteById hook second, both inside the same
                // transaction scope.
                base.DataPortal_Delete(id);
                DeleteById(id);
            }
            else
            {
                ReDoCommitById(id);
            }
        }

        /// <summary>
        /// Empty hook for derived types that remove their own data for the id.
        /// </summary>
        protected virtual void DeleteById(string id)
        {
        }

        /// <summary>
        /// Empty hook that runs on the redo path instead of any delete.
        /// </summary>
        protected virtual void ReDoCommitById(string id)
        {
        }


        public override T Save()
        {
            T newObj = this.Clone();
           
            // Child objects throw NotSupportedException.
            if (this.IsChild)
                throw new NotSupportedException("不支持子对象提交");

            newObj.MarkSaved(true);
            // The object returned by DataPortal.Update is cast to T and returned to the caller.
            newObj =(T) DataPortal.Update<NoSaveInstanceBiz<T>>(this);
            return newObj;
        }

    }
}
