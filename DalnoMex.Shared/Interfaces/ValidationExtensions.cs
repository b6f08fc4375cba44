/*
 * Extension methods that check an IClient, IAuditEvent or IUser one field at a time and throw a
 * ValidationException naming the first rule broken. Returning normally means valid, and a null
 * source throws a NullReferenceException.
 */
using System;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Shared.Interfaces
{
    public static class ValidationExtensions
    {
        public static void Validate(this IClient source)
        {
            if (string.IsNullOrEmpty(source.Name) || source.Name.Length > 100)
            {
                throw new Validation.ValidationException("Name must be 100 characters or less, and not null or empty.");
            }
            if (source.License == Guid.Empty)
            {
                throw new Validation.ValidationException("License is not valid.");
            }
            // A deactivation at the same instant as activation passes. Only an end strictly
            // earlier than the start fails, and no end date skips the check.
            if (source.DeactivateDate.HasValue && source.ActivateDate > source.DeactivateDate.Value)
            {
                throw new Validation.ValidationException("Invalid activation date.");
            }
        }

        public static void Validate(this IAuditEvent source)
        {
            // UnknownEvent is rejected, so an event whose type was never set fails here.
            if (source.EventType.ToString().Length > 255 ||
                source.EventType == Enums.AuditEventType.UnknownEvent)
            {
                throw new Validation.ValidationException("Invalid event type.");
            }
        }

        public static void Validate(this IUser source)
        {
            if (string.IsNullOrEmpty(source.Username) || source.Username.Length > 40)
            {
                throw new Validation.ValidationException("Invalid username. Cannot be null, empty, or more than 40 characters.");
            }
            // Only null is refused: an empty hash array passes, and its content is not checked.
            if (source.PasswordHash == null)
            {
                throw new Validation.ValidationException("Password hash cannot be null.");
            }
            // A null AD username is allowed. Otherwise it may have up to 255 characters, and empty
            // passes.
            if (source.ADUsername != null && source.ADUsername.Length > 255)
            {
                throw new Validation.ValidationException("ADUsername cannot be more than 255 characters.");
            }
            if (source.DeactivateDate.HasValue && source.ActivateDate > source.DeactivateDate.Value)
            {
                throw new Validation.ValidationException("Invalid activation date.");
            }
        }
    }
}
