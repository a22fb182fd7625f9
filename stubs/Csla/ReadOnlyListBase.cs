// Stands in for CSLA's Csla.ReadOnlyListBase<T, C>: a bindable list loaded through the data portal that refuses
// changes while IsReadOnly is set (the loading code clears it to add its rows).
using System;
using System.ComponentModel;

namespace Csla
{
    [Serializable]
    public abstract class ReadOnlyListBase<T, C> : BindingList<C>, ICloneable, IListBindingList
        where T : ReadOnlyListBase<T, C>
    {
        private bool _isReadOnly = true;

        protected ReadOnlyListBase()
        {
            AllowNew = false;
            AllowEdit = false;
            AllowRemove = false;
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            protected set { _isReadOnly = value; }
        }

        private void CheckWritable()
        {
            if (_isReadOnly)
                throw new NotSupportedException("The list is read only");
        }

        protected override void InsertItem(int index, C item)
        {
            CheckWritable();
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            CheckWritable();
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, C item)
        {
            CheckWritable();
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            CheckWritable();
            base.ClearItems();
        }

        public void AddRange(System.Collections.Generic.IEnumerable<C> range)
        {
            foreach (C item in range)
                Add(item);
        }

        public T Clone()
        {
            return (T)ObjectCloner.Clone(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }
    }
}
