/*
 * Binds a ConReviewInfoBiz to a form where the user records a contract review: a contract code
 * chosen through a picker, the contract name, a date and two opinion fields. Each subclass fixes
 * one MContractClass in contractType. The Shown handler copies that type into the business
 * object's Con_MFlag. DoNew carries the flag over to every later new object. The code button
 * passes the same type, the context and the business object to ConCodeSelect.GetMContractCode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Jalvovia.BaseForm;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同评审登记业务单据，包括：业主合同、分包合同、采购合同、租赁合同、其它合同
    /// </summary>
    public class ConReviewFormEx : DetailFlowForm<ConReviewInfoBiz>
    {
        /// <summary>
        /// Subclass constructors set this after the base constructor has run. Code in the base
        /// constructor therefore still sees the enum default. It is read later, in the Shown
        /// handler and the code picker.
        /// </summary>
        protected MContractClass contractType;

        /// <summary>
        /// This chains to the main constructor first, so btPrint already exists here. The print
        /// button is hidden only when the form is built through this parameterless path.
        /// </summary>
        public ConReviewFormEx()
            : this(string.Empty, null)
        {
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Bound to Review_JingYingDate through bindingSource. The fixed designer EditValue is only
        /// the value the control starts with.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Date_JingYing;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Bound to Con_MCode. Its only button opens the code picker through
        /// Edit_MContract_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// Bound to Con_MName and read-only. No code in this class writes it, so it only shows what
        /// the business object holds.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        /// <summary>
        /// Large multi-line box bound to Review_BudgetIdea. It is the only editor placed under the
        /// opinion label.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Edit_Budget;
        private LabelControl labelControl1;
        /// <summary>
        /// Single-line editor bound to Review_JingYingIdea.
        /// </summary>
        private TextEdit Edit_JingYing;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The control fields of this class stay null until InitializeComponent runs, so any code
        /// that touches them must come after that call.
        /// </summary>
        public ConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Shown fires after every constructor in the chain has finished. The handler therefore
            // sees the contractType set by the subclass.
            this.Shown += new EventHandler(ConReviewForm_Shown);
        }

        /// <summary>
        /// The method either returns true or throws, so callers never see false. Shown fires only
        /// the first time the form is displayed, so objects created later get their flag from this
        /// carry-over rather than from contractType. For example, if the previous object had
        /// Con_MFlag 3, the new one also gets 3.
        /// </summary>
        protected override bool DoNew()
        {
            // base.DoNew replaces BizObject, so the contract flag is captured first and restored
            // afterwards. With no prior object the captured flag is null.
            int? contractClass = BizObject == null ? null : BizObject.Con_MFlag;
            if (!base.DoNew())
                throw new Exception("新建合同出错！");

            // Any flag that base.DoNew may have set is overwritten here, even with null.
            BizObject.Con_MFlag = contractClass;
            return true;
        }

        /// <summary>
        /// 默认界面初始化一些信息
        /// </summary>
        /// <param name="send"></param>
        /// <param name="e"></param>
        private void ConReviewForm_Shown(object send, EventArgs e)
        {
            // If no business object exists yet, one is created. The flag is then always
            // overwritten with the form's contract type as an int.
            if (BizObject == null) BizObject = ConReviewInfoBiz.New();
            // For a plain ConReviewFormEx no subclass assigns contractType, so the flag becomes
            // the enum default cast to int, which is 0.
            this.BizObject.Con_MFlag = (int)contractType;
        }

        /// <summary>
        /// BizObject is passed without a null check. Shown has already created one before the user
        /// can see and click the button.
        /// </summary>
        private void Edit_MContract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The editor itself is passed as the anchor control. The code box is read-only, so a
            // code can only be chosen through this button.
            ConCodeSelect.GetMContractCode(contractType, Context, (Control)sender, BizObject);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this class never assigns components, so here the check fails
            // and only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConReviewFormEx));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Date_JingYing = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Budget = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_JingYing = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Budget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JingYing.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.ConReviewInfoBiz);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_Title.Size = new System.Drawing.Size(701, 36);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_Condition.Size = new System.Drawing.Size(701, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.Edit_Budget);
            this.panel_Main.Controls.Add(this.Edit_MContractCode);
            this.panel_Main.Controls.Add(this.labelControl29);
            this.panel_Main.Controls.Add(this.labelControl14);
            this.panel_Main.Controls.Add(this.labelControl22);
            this.panel_Main.Controls.Add(this.Edit_JingYing);
            this.panel_Main.Controls.Add(this.Edit_MContractName);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Controls.Add(this.Date_JingYing);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Location = new System.Drawing.Point(0, 77);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_Main.Size = new System.Drawing.Size(701, 262);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(290, 9);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 16, 16, 16);
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            this.label_Title.Text = "合同评审登记";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(36, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "评审编号";
            // 
            // Date_JingYing
            // 
            this.Date_JingYing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_JingYingDate", true));
            this.Date_JingYing.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_JingYing.Location = new System.Drawing.Point(447, 40);
            this.Date_JingYing.Name = "Date_JingYing";
            this.Date_JingYing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_JingYing.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_JingYing.Size = new System.Drawing.Size(200, 21);
            this.Date_JingYing.TabIndex = 14;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(398, 46);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "日期";
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(447, 15);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(200, 21);
            this.Edit_MContractName.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(368, 19);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(55, 14);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Text = "合同名称*";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(36, 18);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(55, 14);
            this.labelControl29.TabIndex = 32;
            this.labelControl29.Text = "合同编号*";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(98, 13);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(200, 21);
            this.Edit_MContractCode.TabIndex = 18;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContract_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "评审意见";
            // 
            // Edit_Budget
            // 
            this.Edit_Budget.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_BudgetIdea", true));
            this.Edit_Budget.Location = new System.Drawing.Point(36, 97);
            this.Edit_Budget.Name = "Edit_Budget";
            this.Edit_Budget.Size = new System.Drawing.Size(611, 149);
            this.Edit_Budget.TabIndex = 25;
            // 
            // Edit_JingYing
            // 
            this.Edit_JingYing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_JingYingIdea", true));
            this.Edit_JingYing.EditValue = "";
            this.Edit_JingYing.Location = new System.Drawing.Point(98, 40);
            this.Edit_JingYing.Name = "Edit_JingYing";
            this.Edit_JingYing.Size = new System.Drawing.Size(200, 21);
            this.Edit_JingYing.TabIndex = 2;
            // 
            // ConReviewFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(701, 339);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.MaximizeBox = false;
            this.Name = "ConReviewFormEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同评审登记";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Budget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JingYing.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #region 业主合同评审（自定义）

    /// <summary>
    /// 业主合同评审编辑对话框
    /// </summary>
    public class YzConReviewFormEx : ConReviewFormEx
    {
        /// <summary>
        /// This chains to its own two-argument constructor, which reaches ConReviewFormEx(string,
        /// MyContext) and not the parameterless base constructor. As a result, btPrint stays
        /// visible on every subclass.
        /// </summary>
        public YzConReviewFormEx()
            : this(string.Empty, null)
        {
        }

        public YzConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Each subclass fixes the contract type. That type drives both the stored flag and the
            // code picker.
            this.contractType = MContractClass.YZ_CONTRACT;
            // The caption is set after contractType, and both happen only after the base
            // constructor and InitializeComponent have finished.
            this.SetFormCaption("业主合同评审登记");
        }
    }
    #endregion

    #region 内部承包合同评审（自定义）

    /// <summary>
    /// 内部承包合同评审编辑对话框
    /// </summary>
    public class CBConReviewFormEx : ConReviewFormEx
    {
        public CBConReviewFormEx()
            : this(string.Empty, null)
        {
        }

        public CBConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Same pattern as the other subclasses: the base setup runs first, then the type and
            // the caption are set.
            this.contractType = MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同评审登记");
        }
    }
    #endregion
    #region 分包合同评审（自定义）

    /// <summary>
    /// 分包合同评审编辑对话框
    /// </summary>
    public class FBConReviewFormEx : ConReviewFormEx
    {
        public FBConReviewFormEx()
            : this(string.Empty, null)
        {
        }

        public FBConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同评审登记");
        }
    }

    /// <summary>
    /// Unlike its siblings, this form sets no caption of its own.
    /// </summary>
    public class FBConReviewFormEx_GC : ConReviewFormEx
    {
        public FBConReviewFormEx_GC()
            : this(string.Empty, null)
        {
        }

        public FBConReviewFormEx_GC(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.FB_CONTRACT_GC;
        }
    }

    /// <summary>
    /// This form also sets no caption of its own.
    /// </summary>
    public class FBConReviewFormEx_LW : ConReviewFormEx
    {
        public FBConReviewFormEx_LW()
            : this(string.Empty, null)
        {
        }

        public FBConReviewFormEx_LW(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.FB_CONTRACT_LW;
        }
    }

    #endregion
    #region 采购合同评审（自定义）

    /// <summary>
    /// 采购合同评审编辑对话框
    /// </summary>
    public class CGConReviewFormEx : ConReviewFormEx
    {
        public CGConReviewFormEx()
            : this(string.Empty, null)
        {
        }

        public CGConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同评审登记");
        }
    }
    #endregion
    #region 租赁合同评审（自定义）

    /// <summary>
    /// 租赁合同评审编辑对话框
    /// </summary>
    public class ZLConReviewFormEx : ConReviewFormEx
    {
        public ZLConReviewFormEx()
            : this(string.Empty, null)
        {
        }

        public ZLConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同评审登记");
        }
    }
    #endregion

    #region 其他合同评审（自定义）

    /// <summary>
    /// 其他合同评审编辑对话框
    /// </summary>
    public class QTConReviewFormEx : ConReviewFormEx
    {
        public QTConReviewFormEx()
            : this(string.Empty, null)
        {
        }

        public QTConReviewFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同评审登记");
        }
    }
    #endregion
}
