// Stands in for CSLA's Csla.Core.UndoableBase: n-level undo of an object's fields. Each BeginEdit level keeps a
// snapshot of the fields of the derived classes (not those marked NotUndoable or NonSerialized); child objects
// that are themselves undoable take part at the same level.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Csla.Core
{
    [Serializable]
    public abstract class UndoableBase : BindableBase, IUndoableObject
    {
        [NonSerialized]
        private Stack<Dictionary<FieldInfo, object>> _stateStack;

        private Stack<Dictionary<FieldInfo, object>> StateStack
        {
            get
            {
                if (_stateStack == null)
                    _stateStack = new Stack<Dictionary<FieldInfo, object>>();
                return _stateStack;
            }
        }

        protected int EditLevel
        {
            get { return _stateStack == null ? 0 : _stateStack.Count; }
        }

        int IUndoableObject.EditLevel
        {
            get { return EditLevel; }
        }

        private IEnumerable<FieldInfo> UndoableFields()
        {
            for (Type t = GetType(); t != null && t != typeof(UndoableBase); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsNotSerialized)
                        continue;
                    if (typeof(Delegate).IsAssignableFrom(field.FieldType))
                        continue;
                    if (field.IsDefined(typeof(NotUndoableAttribute), false))
                        continue;
                    yield return field;
                }
            }
        }

        /// <summary>Takes snapshots until this object's edit level reaches parentEditLevel.</summary>
        protected internal void CopyState(int parentEditLevel)
        {
            while (EditLevel < parentEditLevel)
            {
                // Pushed first, so a child that refers back to this object finds it already at the level.
                Dictionary<FieldInfo, object> state = new Dictionary<FieldInfo, object>();
                StateStack.Push(state);
                foreach (FieldInfo field in UndoableFields())
                {
                    object value = field.GetValue(this);
                    state[field] = value;
                    IUndoableObject child = value as IUndoableObject;
                    if (child != null)
                        child.CopyState(EditLevel);
                }
            }
        }

        /// <summary>Restores snapshots until this object's edit level is back to parentEditLevel.</summary>
        protected internal void UndoChanges(int parentEditLevel)
        {
            while (EditLevel > parentEditLevel)
            {
                Dictionary<FieldInfo, object> state = StateStack.Pop();
                foreach (KeyValuePair<FieldInfo, object> item in state)
                {
                    if (!item.Key.IsInitOnly)
                        item.Key.SetValue(this, item.Value);
                    IUndoableObject child = item.Value as IUndoableObject;
                    if (child != null)
                        child.UndoChanges(EditLevel);
                }
                UndoChangesComplete();
            }
        }

        /// <summary>Drops snapshots until this object's edit level is back to parentEditLevel, keeping the values.</summary>
        protected internal void AcceptChanges(int parentEditLevel)
        {
            while (EditLevel > parentEditLevel)
            {
                StateStack.Pop();
                foreach (FieldInfo field in UndoableFields())
                {
                    IUndoableObject child = field.GetValue(this) as IUndoableObject;
                    if (child != null)
                        child.AcceptChanges(EditLevel);
                }
            }
        }

        protected virtual void UndoChangesComplete()
        {
        }

        void IUndoableObject.CopyState(int parentEditLevel) { CopyState(parentEditLevel); }
        void IUndoableObject.UndoChanges(int parentEditLevel) { UndoChanges(parentEditLevel); }
        void IUndoableObject.AcceptChanges(int parentEditLevel) { AcceptChanges(parentEditLevel); }
    }
}
