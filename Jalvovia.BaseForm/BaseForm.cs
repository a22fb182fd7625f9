/*
 * A DevExpress XtraForm base class that can be hosted as an ActiveX control. It answers
 * IObjectSafety queries by matching the interface id against fixed GUID strings and reporting the
 * untrusted-caller or untrusted-data option flag. It hooks COM registration through
 * ActiveXCtrlHelper and exposes the caption to script through DispIds 1 and 2. The constructor
 * sets KeyPreview and wires KeyDown, so two key values can detach the form from its MDI parent and
 * later reattach it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jalvovia.Core.Interface;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 窗体基类，可作为ActiveX控件在IE中使用。
    /// </summary>
    public class BaseForm : DevExpress.XtraEditors.XtraForm, IObjectSafety
    {
        #region 实现IObjectSafety接口，ActiveX控件允许在IE中执行
        /// <summary>
        /// These strings are compared with riid.ToString("B").ToUpperInvariant(), so they must keep
        /// their braces and uppercase hex; a lowercase letter here would never match.
        /// </summary>
        private const string _IID_IDispatch = "{00020400-0000-0000-C000-000000000046}";
        private const string _IID_IDispatchEx = "{A6EF9860-C720-11D0-9337-00A0C90DCAA9}";
        private const string _IID_IPersistStorage = "{0000010A-0000-0000-C000-000000000046}";
        private const string _IID_IPersistStream = "{00000109-0000-0000-C000-000000000046}";
        private const string _IID_IPersistPropertyBag = "{37D84F60-42CB-11CE-8135-00AA004BB851}";
        /// <summary>
        /// The two flags are separate bits, so OR-ing them gives 3, the value reported as
        /// supported.
        /// </summary>
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001;
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002;
        private const int S_OK = 0;
        /// <summary>
        /// unchecked is required because the literal exceeds int.MaxValue; the result is the
        /// negative int form of the HRESULT.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        private Jalvovia.Platform.MyContext _Context;

        public Jalvovia.Platform.MyContext Context
        {
            get { return _Context; }
            set { _Context = value; }
        }

        /// <summary>
        /// The FormCaption setter calls this before assigning Text, so an override receives the new
        /// caption while Text still holds the old one.
        /// </summary>
        [DispId(2)]
        public virtual void SetFormCaption(string Value)
        {

        }

        /// <summary>
        /// The default returns true without doing any work; overrides supply the real setup and
        /// decide the result.
        /// </summary>
        public virtual bool InitForm()
        {
            return true;
        }

        public virtual bool InitData()
        {
            return true;
        }

        //此属性告诉调用者本控件是否能在当前环境下使用脚本语言进行编程。
        private bool _fSafeForScripting = true;
       //此属性告诉调用者本控件是否能在当前环境下初始化数据。
        private bool _fSafeForInitializing = true; 

        //在Register函数中，调用注册管理类的RegasmRegisterControl(t);
        //进行相应的注册。
        [ComRegisterFunction]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void Register(Type t)
        {
            // The message is written to the console and the exception is rethrown, so the
            // registration run fails instead of silently continuing.
            try
            {
               ActiveXCtrlHelper.RegasmRegisterControl(t);
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        //在UnRegister函数中，调用注册管理类的RegasmUnregisterControl(t);
        //进行相应的注销。
        [ComUnregisterFunction]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void Unregister(Type t)
        {
            try
            {
                ActiveXCtrlHelper.RegasmUnregisterControl(t);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }
        #endregion

        #region 属性（public）
        /// <summary>
        /// The getter simply reads Text. The setter runs the SetFormCaption hook first, then
        /// updates Text.
        /// </summary>
        [DispId(1)]
        public virtual string FormCaption
        {
            get { return this.Text; }
            set
            {
                this.SetFormCaption(value);
                this.Text = value;
            }
        }

        #endregion

        #region 方法（public, override,)
        /// <summary>
        /// SetTopLevel(false) lets the form be parented inside another window, and removing the
        /// border makes it look like an embedded control rather than a window.
        /// </summary>
        protected virtual void SetAsOcxForm()
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.SetTopLevel(false);
            this.Visible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }

        #region 实现IObjectSafety接口，ActiveX控件允许在IE中执行
        /// <summary>
        /// 在com客户调用higherTierForms对象的方法前先调用IObjectSafety、SetInterfaceSafetyOptions以设置接口的安全设置
        /// 用接口名称可以获取接口id
        /// 参数：
        ///     riid 接口id
        ///     pdwSupportedOptions 接口指向ctrl所支持的option标记组合
        ///     pdwEnabledOptions接口指向ctrl当前所启用的option标记
        /// </summary>
        /// <param name="riid"></param>
        /// <param name="pdwSupportedOptions"></param>
        /// <param name="pdwEnabledOptions"></param>
        /// <returns></returns>
        public int GetInterfaceSafetyOptions(ref Guid riid, ref int pdwSupportedOptions, ref int pdwEnabledOptions)
        {
            // Every switch branch overwrites hr, so this E_FAIL default is never returned.
            int hr = E_FAIL;
            // Format "B" yields a braced GUID with lowercase hex; upper-casing it lets it match
            // the constants above.
            string riidstr = riid.ToString("B").ToUpperInvariant();

            // Both flags are reported as supported for every riid, including unknown ones that end
            // with E_NOINTERFACE.
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;

            switch (riidstr)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    hr = S_OK;  //返回调用成功
                    // Clearing the enabled options first means the caller gets 0 when
                    // _fSafeForScripting is false.
                    pdwEnabledOptions = 0;
                    if (_fSafeForScripting)
                        //INTERFACESAFE_FOR_UNTRUSTED_CALLER (=1)表示ctrl可以在当前的域下安全使用
                        //即当前域对此ctrl的脚本语言调用方法授权
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER;
                    break;

                // The persistence interfaces report the untrusted-data flag instead of the caller
                // flag.
                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    hr = S_OK;  //返回调用成功
                    pdwEnabledOptions = 0;
                    if (_fSafeForInitializing)
                        //INTERFACESAFE_FOR_UNTRUSTED_DATA (=2)表示ctrl可以在当前的域下被安全的
                        //使用脚本语言直接初始化
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_DATA;
                    break;

                default:
                    // For an unrecognised interface, pdwEnabledOptions keeps whatever value the
                    // caller passed in.
                    hr = E_NOINTERFACE; //返回调用失败
                    break;
            }//end of switch

            return hr;
        }


        /// <summary>
        /// 在com客户调用higherTierForms对象的方法前先调用IObjectSafety、SetInterfaceSafetyOptions以设置接口的安全设置
        /// 只检查IE（IObjectSafety、SetInterfaceSafetyOptions）是否允许，应用程序（）调用没有设置的话将直接调用此ctrl（无法用代码设置）
        /// 参数：dwOptionsetMask 与接口ctrl所支持的option组合后成为 应用程序要求 数值（但未涵盖应用程序对ctrl的option要求）
        ///       dwEnableOptions 与接口ctrl所支持的option组合后成为 应用程序要求 数值的后续处理数值
        /// </summary>
        /// <param name="riid"></param>
        /// <param name="dwOptionSetMask"></param>
        /// <param name="dwEnabledOptions"></param>
        /// <returns></returns>
        public int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions)
        {
            int hr = E_FAIL;
            string riidstr = riid.ToString("B").ToUpperInvariant();

            switch (riidstr)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    // Only the exact masked value 1 passes. For example, mask 3 with enabled 1
                    // gives 1 and returns S_OK; mask 3 with enabled 3 gives 3 and returns E_FAIL;
                    // mask 1 with enabled 0 gives 0 and also fails. No state is changed either
                    // way.
                    if ((dwEnabledOptions & dwOptionSetMask) == INTERFACESAFE_FOR_UNTRUSTED_CALLER)
                    {
                        //如果_fSafeForScripting为false，就返回失败；如果为true，就返回成功
                        if (_fSafeForScripting)
                            hr = S_OK;  //返回调用成功
                    }
                    break;

                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    // The same exact-match test applies, but the required masked value is 2, the
                    // untrusted-data flag.
                    if ((dwEnabledOptions & dwOptionSetMask) == INTERFACESAFE_FOR_UNTRUSTED_DATA)
                    {
                        if (_fSafeForInitializing)
                            hr = S_OK;  //返回调用成功
                    }
                    break;

                default:
                    hr = E_NOINTERFACE; //返回调用失败
                    break;
            }//end of switch

            return hr;
        }
        #endregion
        #endregion

        /// <summary>
        /// Holds the parent taken away on detach, so the later key press can restore it.
        /// </summary>
        Form MDI = null;
        private void BaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // This branch only runs while the form is an MDI child. It saves the parent, clears
            // MdiParent so the form becomes independent, and maximizes it.
            if (e.KeyValue == 0x71 && this.MdiParent !=null)    //感觉 Keypreview 是0x71 PB中1-12 到 0x72 12;
            {
                MDI = this.MdiParent;
                this.MdiParent = null;
                this.WindowState = FormWindowState.Maximized;
            }
            else if (e.KeyValue == 0x72 && MDI != null && this.MdiParent==null) //感觉 Keypreview 是0x71 PB中1-12 到 0x72 12;
            {
                // The form is reattached only if a parent was saved and it is currently detached.
                // WindowState stays maximized, and MDI is not cleared, so repeated toggles reuse
                // the same parent.
                this.MdiParent = MDI;
            }
        }

        #region 私有方法（private)
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components, so usually only
            // base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.KeyPreview = true;
            this.Name = "BaseForm";
            this.ShowInTaskbar = false;
            this.Text = "BaseForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        public BaseForm()
        {
            // InitializeComponent turns on KeyPreview, which lets BaseForm_KeyDown see keys before
            // the focused child control does.
            InitializeComponent();   
        }

        /// <summary>
        /// This always builds a plain BaseForm, not a subclass.
        /// </summary>
        public static BaseForm NewBizForm()
        {
            return new BaseForm();
        }
    }
}
