// Stands in for CSLA's Csla.Validation.ValidationException: thrown by Save when the object breaks rules.
using System;

namespace Csla.Validation
{
    [Serializable]
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message) { }
    }
}
