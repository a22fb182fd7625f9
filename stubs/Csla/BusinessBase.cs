// Stands in for CSLA's Csla.BusinessBase<T>: an editable business object that saves itself through the data portal.
using System;
using Csla.Validation;

namespace Csla
{
    [Serializable]
    public abstract class BusinessBase<T> : Core.BusinessBase, ICloneable
        where T : BusinessBase<T>
    {
        /// <summary>
        /// Inserts, updates or deletes the object through the data portal, as its state says, and returns the
        /// saved object. A child is saved by its parent.
        /// </summary>
        public virtual T Save()
        {
            if (IsChild)
                throw new NotSupportedException("Can not directly save a child object");
            if (EditLevel > (BindingEdit ? 1 : 0))
                throw new InvalidOperationException("Object is still being edited and can not be saved");
            if (!IsValid && !IsDeleted)
                throw new ValidationException("Object is not valid and can not be saved");
            if (IsDirty)
                return DataPortal.Update<T>((T)this);
            return (T)this;
        }

        internal override object SaveObject()
        {
            return Save();
        }

        public T Clone()
        {
            return (T)ObjectCloner.Clone(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
