/*
 * A ComQueryControl whose only difference from its base is the value put into FormClassName by its
 * constructor; everything else is inherited unchanged.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.MatManageBiz;
using Jalvovia.FoundationBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 分包管理
    /// </summary>
    public class ComFenbao : ComQueryControl
    {
        public ComFenbao()
        {
            FormClassName = "THeGeFenBaoQueryListForm";
        }
    }
}
