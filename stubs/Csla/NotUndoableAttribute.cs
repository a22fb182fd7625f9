// Stands in for CSLA's Csla.NotUndoableAttribute: a field so marked is left alone by BeginEdit/CancelEdit.
using System;

namespace Csla
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class NotUndoableAttribute : Attribute
    {
    }
}
