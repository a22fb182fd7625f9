/*
 * Offers a pick-list dialog of material classes built on the generic SimpleSelectDlg, with
 * MatClassList as the list and MatClassInfo as each entry. The parameterless constructor fills and
 * sizes its own list, while the other takes a list the caller already holds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using Jalvovia.Core;

namespace Jalvovia.FoundationForm
{
    public class SelectMatClassCtrl : SimpleSelectDlg<MatClassList, MatClassInfo>
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SelectMatClassCtrl()
        {
            base.List = new MatClassList();
            // The empty list is handed to GetListData, and the returned list replaces it as the
            // dialog's list.
            base.List = CustomCodeList<MatClassList, MatClassInfo>.GetListData(base.List);
                        this.Width = 150; this.Height = 300;
        }
        /// <summary>
        /// This path neither loads data nor applies the 150 by 300 size.
        /// </summary>
        public SelectMatClassCtrl(MatClassList list):base(list)
        {
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
