#pragma warning disable 1591

namespace Jalvovia.LeaderAnalysisForm
{
    partial class PreWarningLeaderAnalysisForm
    {

    }
}

#pragma warning restore 1591
