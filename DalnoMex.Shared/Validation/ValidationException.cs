/*
 * Message-only exception thrown by the Validate extension methods when a rule fails.
 */
using System;

namespace DalnoMex.Shared.Validation
{
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message) { }
    }
}
