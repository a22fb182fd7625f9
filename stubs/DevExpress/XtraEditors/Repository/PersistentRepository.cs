// Stands in for DevExpress.XtraEditors.Repository.PersistentRepository (DevExpress WinForms suite).
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) : this() { if (container != null) container.Add(this); }

        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
