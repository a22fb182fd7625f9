// Stands in for DevExpress.XtraCharts.HotTrackEventArgs (DevExpress WinForms suite): the chart object under the
// mouse; for a point, Object is its series and AdditionalObject the point.
using System;

namespace DevExpress.XtraCharts
{
    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject) { Object = obj; AdditionalObject = additionalObject; }

        public object Object { get; private set; }
        public object AdditionalObject { get; private set; }
        public bool Cancel { get; set; }
    }
}
