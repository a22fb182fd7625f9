/*
 * Base query control that holds an untyped business object and runs it through IExecute. Execute
 * checks the object and hands off to its Execute. Only on success does it call Rebind, so
 * subclasses can refresh the UI from the object; Rebind(object) swaps the object first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.BaseBizForm
{
    public class BaseQueryCtrl : BaseWinControl, IExecute, IBindBizObject, IRebind
    {
        private object _BizObject = null;
        
        public BaseQueryCtrl()
        {
            

        }


        [System.ComponentModel.Browsable(true)]
        public event EventHandler OnBeforeCloseCtrl; 

       [Browsable(false)]
       public virtual object BizObject
        {
            set {_BizObject = value;}
            get { return _BizObject; }
        }

        /// <summary>
        /// Throws NotSupportedException when BizObject is null or does not implement IExecute.
        /// Returns false without rebinding when the object's own Execute fails.
        /// </summary>
        public virtual bool Execute()
        {
            //BizObject 为严格类型
            if (BizObject == null)
                throw new NotSupportedException("未对 BizObject 初始化！ ");

            if (!(BizObject is IExecute))
                throw new NotSupportedException("类型错误，不支持接口 IExecute ");

            if ((BizObject as IExecute).Execute())
            {
                Rebind();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Empty hook; subclasses override it to refresh the UI from BizObject.
        /// </summary>
        public override void Rebind()
        {
           
        }

        /// <summary>
        /// 使用新的数据对象更新界面
        /// </summary>
        /// <param name="bizObject">新的数据对象</param>
        public override void Rebind(object bizObject)
        {
            BizObject = bizObject;
            Rebind();
        }
    }
}
