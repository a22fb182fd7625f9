/*
 * Covers three rules: the open-form registry keeps the first form under a key and forgets it once
 * it is disposed; the caption hook sees the old Text; and the safety-option calls answer only for
 * the interface they know.
 */
using System;
using Jalvovia.BaseForm;
using Xunit;

namespace Jalvovia.Tests
{
    // The rules of the form base class and of the open-form registry.
    public class BaseFormTests
    {
        private class CaptionForm : BaseForm.BaseForm
        {
            public string TextSeenByHook;
            /// <summary>
            /// Records Text at the moment the hook runs, which shows whether the caption was
            /// already applied.
            /// </summary>
            public override void SetFormCaption(string Value)
            {
                TextSeenByHook = Text;
            }
        }

        [Fact]
        public void RegistryKeepsTheFirstFormAndDropsADisposedOne()
        {
            BaseForm.BaseForm first = new BaseForm.BaseForm();
            BizFormManager.AddBizForm("Test.RegistryForm", first);
            // A second form added under the same key is ignored, and the first one stays
            // registered.
            BizFormManager.AddBizForm("Test.RegistryForm", new BaseForm.BaseForm());
            Assert.Same(first, BizFormManager.GetBizForm("Test.RegistryForm"));

            // Disposing the form removes its entry from bizFormList, so the lookup returns null
            // instead of a dead form.
            first.Dispose();
            Assert.Null(BizFormManager.GetBizForm("Test.RegistryForm"));
            Assert.False(BizFormManager.bizFormList.ContainsKey("Test.RegistryForm"));
        }

        [Fact]
        public void CaptionHookRunsBeforeTheTextChanges()
        {
            using (CaptionForm form = new CaptionForm())
            {
                form.Text = "old";
                form.FormCaption = "new";
                Assert.Equal("old", form.TextSeenByHook);
                Assert.Equal("new", form.Text);
            }
        }

        [Fact]
        public void SafetyOptionsAnswerOnlyTheKnownInterfaces()
        {
            using (BaseForm.BaseForm form = new BaseForm.BaseForm())
            {
                Guid dispatch = new Guid("00020400-0000-0000-C000-000000000046");
                int supported = 0, enabled = 0;
                Assert.Equal(0, form.GetInterfaceSafetyOptions(ref dispatch, ref supported, ref enabled));
                Assert.Equal(3, supported);
                Assert.Equal(1, enabled);
                // For IDispatch the form reports supported 3 and enabled 1 and refuses a request
                // to enable 3. Any other interface id gets a different error code.
                Assert.Equal(unchecked((int)0x80004005), form.SetInterfaceSafetyOptions(ref dispatch, 3, 3));

                Guid other = Guid.NewGuid();
                Assert.Equal(unchecked((int)0x80004002), form.GetInterfaceSafetyOptions(ref other, ref supported, ref enabled));
            }
        }
    }
}
