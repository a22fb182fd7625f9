/*
 * Holds one accompanying-document line of a machine attachment record: id, name, quantity and
 * memo, without the model and unit that MachineAttachQueryBiz carries. Setters write the field
 * directly without PropertyHasChanged, so assignments neither mark the object changed nor run
 * rules.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 随机资料：机械附件记录的一条资料明细
    /// </summary>
    [Serializable]
    public class MachineAttach2QueryBiz : BusinessBase<MachineAttach2QueryBiz>
    , IId
    {
        private string id;
        public string Id
        {
            get { return id; }
            set
            {
                id = value;
            }
        }

        private string name;
        [PropertyBind("名称", 100, true)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Quantity is a float, so it is held with single precision, about seven significant
        /// digits.
        /// </summary>
        private float amount;
        [PropertyBind("数量", 60, true)]
        public float Amount
        {
            get { return amount; }
            set
            {
                amount = value;
            }
        }

        private string memo;
        [PropertyBind("备注", 150, true)]
        public string Memo
        {
            get { return memo; }
            set
            {
                memo = value;
            }
        }
    }
}
