/*
 * Material data form that, on creating a record, copies the material identifiers from the current
 * business object into a new entity, builds its code and rebinds the form to it.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Csla;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;


namespace Jalvovia.FoundationForm.MatDicInfo
{
    /// <summary>
    /// 数据操作表单
    /// </summary>
    public class MatDataForm_WELNOVEL : MatDataForm
    {
        /// <summary>
        /// 构造方法，根据isEdit生成“修改”或“新建”窗口
        /// </summary>
        /// <param name="isEdit">true为编辑状态，false为新建状态</param>
        public MatDataForm_WELNOVEL(bool isEdit)
            : base(isEdit)
        {


        }

        /// <summary>
        /// 新建操作，包括构造新的业务对象实体，设置排序字段，绑定控件
        /// </summary>
        public override void DoNew()
        {
            //构造新的业务对象实体
            MatInfoEx matTemp = BaseInstanceBiz<MatInfoEx>.New();

            matTemp.MID = BizObject.MID;
            matTemp.MCode = BizObject.MCode;


            MatInfoEx tempObject = new MatInfoEx();
            tempObject.Code = matTemp.MCode;
            // The new code is MCode followed by the Code of the object that GetCodeByMCode returns
            // for a probe object whose Code holds MCode.
            matTemp.Code = matTemp.MCode + MatInfoEx.GetCodeByMCode(tempObject).Code;


            //bind
            BizObject = matTemp;
            Rebind();
        }
    }
}
