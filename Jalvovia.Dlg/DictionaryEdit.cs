/*
 * Provides a DevExpress popup editor that lists the entries of one dictionary, chosen by
 * DictionaryCode, and filters them as the user types. DictionaryEdit creates a PopupDictForm,
 * which loads the list through DictCodeSelectList and hosts it in a DictionarySelectCtl grid. Each
 * change of the edit value narrows the grid, and moving the grid focus writes the focused row's
 * Name back into the editor. While that write happens, the shared startTextChangeEvent flag is off
 * so the write does not refilter the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors;

using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;

namespace Jalvovia.Dlg
{
    public class DictionaryEdit : PopupBaseEdit
    {
        private const int LCTRL = 162;
        private const int RCTRL = 163;

        [DllImport("user32.dll ", EntryPoint = "GetKeyState")]
        public static extern short GetKeyState(int nVirtKey);
     
        private string _DictionaryCode = string.Empty;

        public DictionaryEdit()
        {
            
        }

        [Browsable(true)]
        [Description("The Dictionary Code")]
        [Category("")]
        public string DictionaryCode
        {
            get
            {
                return _DictionaryCode;
            }
            set
            {
                _DictionaryCode = value;
            }
        }

        /// <summary>
        /// Every change of the edit value is passed to the popup as a filter, whether it was typed
        /// or pulled from the grid. FilterContent ignores it while filtering is switched off.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (GetPopupForm() as PopupDictForm).FilterContent(this.Text);
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // GetKeyState returns a negative value while the key is held; off Windows (Mono, no user32)
            // Windows Forms' own ModifierKeys tells Ctrl. Ctrl+click shows the dictionary code, then
            // the button still acts as usual.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT ? GetKeyState(LCTRL) < 0 || GetKeyState(RCTRL) < 0
                : (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                MessageBox.Show(DictionaryCode);
            }
            base.OnClickButton(buttonInfo); 
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            return new PopupDictForm(this);
        }

        /// <summary>
        /// Any key opens the popup first. Up and Down then move focus into the popup, so the arrows
        /// step through grid rows instead of the text. StartFilter runs afterwards, so text typed
        /// after a selection filters the list again.
        /// </summary>
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            ShowPopup();

            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                   GetPopupForm().Focus();
                    break;
            }

            (GetPopupForm() as PopupDictForm).StartFilter();
            base.OnEditorKeyDown(e);
        }
    }


    public class PopupDictForm : PopupBaseForm
    {

        private DictionarySelectCtl _dictionary;
        /// <summary>
        /// While this is false, FilterContent leaves the grid untouched. It is set false around
        /// writes of a selected name and set back to true by StartFilter or after the write.
        /// </summary>
        private bool startTextChangeEvent = true;
        /// <summary>
        /// When false, moving the grid focus no longer copies the row's Name into the editor.
        /// </summary>
        protected internal bool CanPullString = true;

        public PopupDictForm(DictionaryEdit ownerEdit) : base(ownerEdit)
        {
            _dictionary = CreateDictionay();

            _dictionary.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            _dictionary.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);

            Controls.Add(_dictionary);
            Properties.ShowPopupShadow = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dictionary != null)
                {
                    _dictionary.gridView1.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
                    _dictionary.gridView1.DoubleClick -= new EventHandler(gridView1_DoubleClick);
                    _dictionary.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs in the constructor, so the list is loaded for the DictionaryCode the owner holds
        /// when the popup is built. Nothing here reloads the list if the code changes later.
        /// </summary>
        protected virtual DictionarySelectCtl CreateDictionay()
        {
            //字典
            DictCodeSelectList codelist = new DictCodeSelectList();
            codelist.Id = OwnerEdit.DictionaryCode;
            codelist = DictCodeSelectList.GetListData(codelist); //得到字典列表 
            return new DictionarySelectCtl(codelist, false);   
        }

        public DictionaryEdit OwnerEdit
        {
            get { return base.OwnerEdit as DictionaryEdit; }
        }

        [Category("Appearance")]
        public override object ResultValue
        {
            get { return OwnerEdit.EditValue; }
        }

        public override void ProcessKeyUp(KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                // Return commits the focused row: it copies the row's Name into the editor with
                // filtering off, then closes the popup.
                case Keys.Return:

                    this.startTextChangeEvent = false;
                    this.gridView1_FocusedRowChanged(_dictionary.gridView1, null);
                    this.HidePopupForm();
                    break;
                default:
                    break;
            }

            base.ProcessKeyUp(e);
        }

        public bool FilterContent(string condition)
        {
            if (startTextChangeEvent)
            {
                // An empty or blank condition passes an empty filter. Otherwise the trimmed text
                // is matched anywhere in SimpleCode, Name or Code, with single quotes doubled:
                // input ab'c gives LIKE '%ab''c%'.
                string strFilter = condition.Trim();
                if (!string.IsNullOrEmpty(strFilter))
                    strFilter = string.Format("[SimpleCode] LIKE '%{0}%' OR [Name] LIKE '%{0}%' OR [Code] LIKE '%{0}%'", condition.Trim().Replace("'", "''"));
                _dictionary.Filter(strFilter);  //过滤条件
                return true;
            }
            else
                return false;

        }

        public void StartFilter()
        {
            startTextChangeEvent = true;
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // int.MinValue is the grid's invalid row handle, so when no row is focused nothing is
            // pulled.
            if (_dictionary.gridView1.FocusedRowHandle == int.MinValue)
                return;

            if (CanPullString)
            {
                // Filtering is off while EditValue is set, so OnEditValueChanged does not narrow
                // the list to the name just chosen.
                this.startTextChangeEvent = false;
                string productname = (string)_dictionary.gridView1.GetRowCellValue(_dictionary.gridView1.FocusedRowHandle, "Name");
                OwnerEdit.EditValue = productname;
                this.startTextChangeEvent = true;
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            HidePopupForm();
        }

        protected override Size CalcFormSizeCore()
        {
            // One pixel is added to each dimension of the hosted control: a 300 by 200 list gives
            // a 301 by 201 popup.
            return new Size(_dictionary.Width + 1, _dictionary.Height + 1);
        }
    }
}
