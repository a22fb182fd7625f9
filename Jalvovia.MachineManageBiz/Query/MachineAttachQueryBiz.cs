/*
 * Provides the shared line shape for attachment records, with name, model, unit, quantity and
 * memo. MachineAttach1QueryBiz and MachineAttach3QueryBiz derive from it without adding anything.
 * The self-referencing type parameter gives each derived class its own BusinessBase<T>. Setters
 * write the field directly and skip PropertyHasChanged, so edits neither mark the object changed
 * nor run validation rules.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械附件记录的一条带型号、单位的明细(一般附件、工具附件)
    /// </summary>
    [Serializable]
    public abstract class MachineAttachQueryBiz<T> : BusinessBase<T>
    , IId
        where T : MachineAttachQueryBiz<T>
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
        /// <summary>
        /// PropertyBind here takes three arguments with no order number, unlike the numbered
        /// bindings on the query rows.
        /// </summary>
        [PropertyBind("名称", 100, true)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        private string type;
        [PropertyBind("型号", 80, true)]
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }

        private string unit;
        [PropertyBind("单位", 60, true)]
        public string Unit
        {
            get { return unit; }
            set
            {
                unit = value;
            }
        }

        /// <summary>
        /// Quantity is a float, holding about seven significant digits.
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
