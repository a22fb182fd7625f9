/*
 * Contract for BaseInstanceBiz types offering separate commit and save steps, each with a flag
 * reporting whether it has happened.
 */
using Csla;    

namespace Jalvovia.Core
{
    public interface ICommit <T> where T : BaseInstanceBiz<T>
    {
        T Commit();
        bool IsCommited { get; }
        T Save();
        bool IsSaved { get; }
        void MarkCommitAction(bool forceCommit);
    }
}
