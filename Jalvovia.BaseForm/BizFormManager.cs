/*
 * Keeps a process-wide cache of open business forms keyed by a class id, so callers can look up an
 * existing window before creating another one. The dictionary is created on first access through
 * bizFormList. GetBizForm drops entries whose form has been disposed. AddBizForm registers a
 * non-null form only under an id that is not already present.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseForm;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 管理业务窗体
    /// </summary>
    [Serializable]
    public static class BizFormManager
    {
        private static Dictionary<string, BaseForm> bizForm = null;
        /// <summary>
        /// 业务对象索引
        /// classid---BaseForm
        /// </summary>
        static public Dictionary<String, BaseForm> bizFormList
        {
            get
            {
                // Created on first access, with no locking around the check and the assignment.
                if (bizForm == null)
                    bizForm = new Dictionary<String, BaseForm>();
                return bizForm;
            }
        }
        /// <summary>
        /// 取出窗口对象
        /// </summary>
        /// <param name="classid"></param>
        /// <returns></returns>
        public static BaseForm GetBizForm(string classid)
        {
            BaseForm TResult = null;
            if (bizFormList.ContainsKey(classid))
            {
                TResult = bizFormList[classid] as BaseForm;
                // A closed form stays in the dictionary until it is looked up here; its entry is
                // then removed and null is returned, so the caller can create and add a fresh form
                // under the same id.
                if (TResult.IsDisposed)
                {
                    TResult = null;
                    bizFormList.Remove(classid);
                }
            }
            else
            {
                TResult = null;
            }
            return TResult;
        }

        /// <summary>
        /// 将创建的窗口加入到维护列表中
        /// </summary>
        /// <param name="classid"></param>
        /// <param name="bizForm"></param>
        public static void AddBizForm(string classid, BaseForm bizForm)
        {
            // An id that is already present keeps its form: a second form for the same id is
            // ignored, not replaced.
            if (!bizFormList.ContainsKey(classid))
            {
                if (bizForm != null)
                    bizFormList.Add(classid, bizForm);
            }
        }
    }
}
