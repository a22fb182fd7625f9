// Stands in for CSLA's Csla.ReadOnlyBase<T>: a read-only business object loaded through the data portal; its
// identity (GetIdValue) gives its equality, hash code and text.
using System;

namespace Csla
{
    [Serializable]
    public abstract class ReadOnlyBase<T> : ICloneable
        where T : ReadOnlyBase<T>
    {
        // No authorization rules are defined by the program, so every property may be read.
        public bool CanReadProperty(string propertyName, bool throwOnFalse)
        {
            return true;
        }

        protected virtual object GetIdValue()
        {
            return null;
        }

        public override bool Equals(object obj)
        {
            T other = obj as T;
            object id = GetIdValue();
            if (other == null || id == null)
                return ReferenceEquals(this, obj);
            return id.Equals(other.GetIdValue());
        }

        public override int GetHashCode()
        {
            object id = GetIdValue();
            return id == null ? base.GetHashCode() : id.GetHashCode();
        }

        public override string ToString()
        {
            object id = GetIdValue();
            return id == null ? base.ToString() : id.ToString();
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
