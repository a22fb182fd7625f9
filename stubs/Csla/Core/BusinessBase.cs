// Stands in for CSLA's Csla.Core.BusinessBase: the state of an editable business object (new, dirty, deleted,
// valid, child), n-level undo and the data-binding edit. The program adds no validation rules, so an object is
// valid unless a derived class overrides IsValid.
using System;
using System.ComponentModel;

namespace Csla.Core
{
    [Serializable]
    public abstract class BusinessBase : UndoableBase, IEditableBusinessObject, IEditableObject, INotifyChildChanged
    {
        private bool _isNew = true;
        private bool _isDeleted;
        private bool _isDirty = true;
        [NotUndoable]
        private bool _isChild;
        [NotUndoable]
        private bool _bindingEdit;
        [NotUndoable]
        [NonSerialized]
        private IParent _parent;
        [NonSerialized]
        private EventHandler<ChildChangedEventArgs> _childChanged;

        #region State

        [Browsable(false)]
        public bool IsNew
        {
            get { return _isNew; }
        }

        [Browsable(false)]
        public bool IsDeleted
        {
            get { return _isDeleted; }
        }

        [Browsable(false)]
        public virtual bool IsDirty
        {
            // Returns only this object's own flag, unlike CSLA, whose IsDirty also counts dirty
            // child objects held in managed fields. A derived class must override it to take
            // children into account.
            get { return _isDirty; }
        }

        [Browsable(false)]
        public virtual bool IsSelfDirty
        {
            get { return _isDirty; }
        }

        [Browsable(false)]
        public virtual bool IsValid
        {
            // Always true here, unlike CSLA, which reports false while any of the object's
            // validation rules is broken.
            get { return true; }
        }

        /// <summary>Dirty and valid: there is something to save and it may be saved.</summary>
        [Browsable(false)]
        public virtual bool IsSavable
        {
            get { return IsDirty && IsValid; }
        }

        [Browsable(false)]
        public bool IsChild
        {
            get { return _isChild; }
        }

        protected IParent Parent
        {
            get { return _parent; }
        }

        protected internal void MarkAsChild()
        {
            _isChild = true;
        }

        protected internal void MarkNew()
        {
            _isNew = true;
            _isDeleted = false;
            MarkDirty();
        }

        protected internal void MarkOld()
        {
            _isNew = false;
            MarkClean();
        }

        protected void MarkDeleted()
        {
            _isDeleted = true;
            MarkDirty();
        }

        protected void MarkDirty()
        {
            MarkDirty(false);
        }

        protected void MarkDirty(bool suppressEvent)
        {
            _isDirty = true;
            if (!suppressEvent)
                OnUnknownPropertyChanged();
        }

        protected void MarkClean()
        {
            _isDirty = false;
            OnUnknownPropertyChanged();
        }

        /// <summary>Marks the object dirty and tells listeners the property changed.</summary>
        protected virtual void PropertyHasChanged(string propertyName)
        {
            MarkDirty(true);
            OnPropertyChanged(propertyName);
        }

        void IEditableBusinessObject.DeleteChild()
        {
            if (!IsChild)
                throw new NotSupportedException("Invalid for root objects - use Delete instead");
            MarkDeleted();
        }

        void IEditableBusinessObject.SetParent(IParent parent)
        {
            _parent = parent;
        }

        #endregion

        #region Authorization

        // No authorization rules are defined by the program, so every property may be read and written.
        public bool CanReadProperty(string propertyName, bool throwOnFalse)
        {
            return true;
        }

        public bool CanWriteProperty(string propertyName)
        {
            return true;
        }

        public bool CanWriteProperty(string propertyName, bool throwOnFalse)
        {
            return CanWriteProperty(propertyName);
        }

        #endregion

        #region Undo

        public void BeginEdit()
        {
            CopyState(EditLevel + 1);
        }

        public void CancelEdit()
        {
            if (EditLevel > 0)
                UndoChanges(EditLevel - 1);
        }

        public void ApplyEdit()
        {
            _bindingEdit = false;
            if (EditLevel > 0)
                AcceptChanges(EditLevel - 1);
        }

        protected override void UndoChangesComplete()
        {
            _bindingEdit = false;
            OnUnknownPropertyChanged();
            base.UndoChangesComplete();
        }

        /// <summary>True while a data-bound control is editing the object (one level of undo).</summary>
        internal bool BindingEdit
        {
            get { return _bindingEdit; }
        }

        void IEditableObject.BeginEdit()
        {
            if (!_bindingEdit)
            {
                _bindingEdit = true;
                BeginEdit();
            }
        }

        void IEditableObject.CancelEdit()
        {
            // Unlike CSLA, cancelling the binding edit of a new child that was never committed
            // does not remove it from its parent list.
            if (_bindingEdit)
                CancelEdit();
        }

        void IEditableObject.EndEdit()
        {
            if (_bindingEdit)
                ApplyEdit();
        }

        #endregion

        #region Child changed

        public event EventHandler<ChildChangedEventArgs> ChildChanged
        {
            add { _childChanged = (EventHandler<ChildChangedEventArgs>)Delegate.Combine(_childChanged, value); }
            remove { _childChanged = (EventHandler<ChildChangedEventArgs>)Delegate.Remove(_childChanged, value); }
        }

        protected virtual void OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            EventHandler<ChildChangedEventArgs> handler = _childChanged;
            if (handler != null)
                handler(this, e);
        }

        #endregion

        #region Data access

        object ISavable.Save()
        {
            return SaveObject();
        }

        internal abstract object SaveObject();

        /// <summary>
        /// Empty here, unlike CSLA, whose default DataPortal_Create runs the object's validation
        /// rules.
        /// </summary>
        protected virtual void DataPortal_Create()
        {
        }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }

        protected virtual void DataPortal_Insert()
        {
            throw new NotSupportedException("DataPortal_Insert is not implemented");
        }

        protected virtual void DataPortal_Update()
        {
            throw new NotSupportedException("DataPortal_Update is not implemented");
        }

        protected virtual void DataPortal_DeleteSelf()
        {
            throw new NotSupportedException("DataPortal_DeleteSelf is not implemented");
        }

        protected virtual void DataPortal_Delete(object criteria)
        {
            throw new NotSupportedException("DataPortal_Delete is not implemented");
        }

        #endregion
    }
}
