// Stands in for CSLA's Csla.BusinessListBase<T, C>: an editable list of child objects. Removed children go to the
// deleted list until the list is saved; a child's change raises ChildChanged; the list takes part in its parent's
// n-level undo; Save runs the list's DataPortal_Update, and Child_Update saves each child through its own methods.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Csla.Core;
using Csla.Validation;

namespace Csla
{
    [Serializable]
    public abstract class BusinessListBase<T, C> : BindingList<C>, IUndoableObject, ITrackStatus, ISavable, IParent,
        INotifyChildChanged, ICloneable, System.Linq.IQueryable<C>
        where T : BusinessListBase<T, C>
        where C : IEditableBusinessObject
    {
        private List<C> _deletedList = new List<C>();
        [NonSerialized]
        private Stack<List<C>[]> _undoStack;
        private bool _isChild;
        [NonSerialized]
        private EventHandler<ChildChangedEventArgs> _childChanged;
        [NonSerialized]
        private bool _deserialized;

        protected BusinessListBase()
        {
        }

        #region LINQ

        // A child reads its siblings through its parent list as IQueryable<C> (Parent as IQueryable<T>).
        [NonSerialized]
        private System.Linq.IQueryable<C> _query;

        private System.Linq.IQueryable<C> Query
        {
            get
            {
                if (_query == null)
                    _query = new System.Linq.EnumerableQuery<C>(Items);
                return _query;
            }
        }

        Type System.Linq.IQueryable.ElementType
        {
            get { return typeof(C); }
        }

        System.Linq.Expressions.Expression System.Linq.IQueryable.Expression
        {
            get { return Query.Expression; }
        }

        System.Linq.IQueryProvider System.Linq.IQueryable.Provider
        {
            get { return Query.Provider; }
        }

        #endregion

        #region Children

        private void Hook(C child)
        {
            child.SetParent(this);
            INotifyPropertyChanged notify = child as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged += Child_PropertyChanged;
            INotifyChildChanged childNotify = child as INotifyChildChanged;
            if (childNotify != null)
                childNotify.ChildChanged += Child_ChildChanged;
        }

        private void Unhook(C child)
        {
            INotifyPropertyChanged notify = child as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged -= Child_PropertyChanged;
            INotifyChildChanged childNotify = child as INotifyChildChanged;
            if (childNotify != null)
                childNotify.ChildChanged -= Child_ChildChanged;
        }

        private void Child_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // BindingList hooks a child only as it is added, not in a deserialized copy (saved or read back): the change is told here
            if (_deserialized && RaiseListChangedEvents)
                for (int i = 0; i < Count; i++)
                    if (ReferenceEquals(this[i], sender))
                        OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i));
            OnChildChanged(sender, new ChildChangedEventArgs(sender, e));
        }

        private void Child_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            OnChildChanged(sender, e);
        }

        [OnDeserialized]
        private void OnDeserializedHook(StreamingContext context)
        {
            _deserialized = true;
            foreach (C child in this)
                Hook(child);
            foreach (C child in _deletedList)
                child.SetParent(this);
        }

        protected override void InsertItem(int index, C item)
        {
            item.CopyState(EditLevel);
            Hook(item);
            base.InsertItem(index, item);
        }

        /// <summary>Removing a child marks it deleted and keeps it for the next save (a new one only while an edit can still undo it).</summary>
        protected override void RemoveItem(int index)
        {
            C child = this[index];
            Unhook(child);
            base.RemoveItem(index);
            DeleteChild(child);
        }

        private void DeleteChild(C child)
        {
            child.DeleteChild();
            if (!child.IsNew || EditLevel > 0)
                _deletedList.Add(child);
        }

        protected override void SetItem(int index, C item)
        {
            C old = this[index];
            Unhook(old);
            item.CopyState(EditLevel);
            Hook(item);
            base.SetItem(index, item);
            DeleteChild(old);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(0);
            base.ClearItems();
        }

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

        #region State

        protected void MarkAsChild()
        {
            _isChild = true;
        }

        [Browsable(false)]
        public virtual bool IsDirty
        {
            get
            {
                if (_deletedList.Count > 0)
                    return true;
                foreach (C child in this)
                    if (child.IsDirty)
                        return true;
                return false;
            }
        }

        [Browsable(false)]
        public virtual bool IsValid
        {
            get
            {
                foreach (C child in this)
                    if (!child.IsValid)
                        return false;
                return true;
            }
        }

        bool ITrackStatus.IsNew
        {
            get { return false; }
        }

        [Browsable(false)]
        public virtual bool IsSavable
        {
            get { return IsDirty && IsValid; }
        }

        #endregion

        #region Undo

        private int EditLevel
        {
            get { return _undoStack == null ? 0 : _undoStack.Count; }
        }

        int IUndoableObject.EditLevel
        {
            get { return EditLevel; }
        }

        /// <summary>Each level keeps the children and the deleted children, in order, and takes them to the same level.</summary>
        void IUndoableObject.CopyState(int parentEditLevel)
        {
            if (_undoStack == null)
                _undoStack = new Stack<List<C>[]>();
            while (EditLevel < parentEditLevel)
            {
                _undoStack.Push(new List<C>[] { new List<C>(this), new List<C>(_deletedList) });
                foreach (C child in this)
                    child.CopyState(EditLevel);
                foreach (C child in _deletedList)
                    child.CopyState(EditLevel);
            }
        }

        /// <summary>Puts back the children and deleted children of the level, each with its own fields undone.</summary>
        void IUndoableObject.UndoChanges(int parentEditLevel)
        {
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                while (EditLevel > parentEditLevel)
                {
                    List<C>[] state = _undoStack.Pop();
                    foreach (C child in this)
                        Unhook(child);
                    base.ClearItems();
                    _deletedList.Clear();
                    foreach (C child in state[0])
                    {
                        child.UndoChanges(EditLevel);
                        Hook(child);
                        base.InsertItem(Count, child);
                    }
                    foreach (C child in state[1])
                    {
                        child.UndoChanges(EditLevel);
                        _deletedList.Add(child);
                    }
                }
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Keeps the changes of the level; a new child removed again is forgotten once no level can bring it back.</summary>
        void IUndoableObject.AcceptChanges(int parentEditLevel)
        {
            while (EditLevel > parentEditLevel)
            {
                _undoStack.Pop();
                foreach (C child in this)
                    child.AcceptChanges(EditLevel);
                foreach (C child in _deletedList)
                    child.AcceptChanges(EditLevel);
                if (EditLevel == 0)
                    _deletedList.RemoveAll(delegate(C child) { return child.IsNew; });
            }
        }

        #endregion

        #region Data access

        /// <summary>Saves a root list through its DataPortal_Update and returns it.</summary>
        public virtual T Save()
        {
            // Nothing is raised after saving in this stub, unlike CSLA, whose Save raises the
            // list's Saved event with the result.
            if (_isChild)
                throw new NotSupportedException("Can not directly save a child list");
            if (EditLevel > 0)
                throw new InvalidOperationException("Object is still being edited and can not be saved");
            if (!IsValid)
                throw new ValidationException("Object is not valid and can not be saved");
            if (IsDirty)
                return DataPortal.Update<T>((T)this);
            return (T)this;
        }

        object ISavable.Save()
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

        /// <summary>Saves the children as a child list of a parent: deleted ones first, then the changed ones.</summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                foreach (C child in _deletedList)
                    DataPortal.UpdateChild(child, parameters);
                _deletedList.Clear();
                foreach (C child in this)
                    if (child.IsDirty)
                        DataPortal.UpdateChild(child, parameters);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
        }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }

        protected virtual void DataPortal_Update()
        {
            throw new NotSupportedException("DataPortal_Update is not implemented");
        }

        protected virtual void DataPortal_Delete(object criteria)
        {
            throw new NotSupportedException("DataPortal_Delete is not implemented");
        }

        #endregion
    }
}
