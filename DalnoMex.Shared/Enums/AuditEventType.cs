/*
 * Kinds of audit event. UnknownEvent is value zero and the default of an unset field, and the
 * IAuditEvent Validate extension rejects it, so every committed event needs another kind.
 */
namespace DalnoMex.Shared.Enums
{
    public enum AuditEventType
    {
        UnknownEvent = 0,
        LoginEvent = 1,
        LogoutEvent = 2,
        FailedLoginEvent = 3,
        CreateClientEvent = 4,
        UpdateClientEvent = 5,
        CreateUserEvent = 6,
        UpdateUserEvent = 7,
        CreateTicketEvent = 8,
        UpdateTicketEvent = 9,
        CreateQuestionGroupEvent = 10,
        UpdateQuestionGroupEvent = 11,
        CreateQuestionEvent = 12,
        UpdateQuestionEvent = 13,
        CreateValidResponseEvent = 14,
        UpdateValidResponseEvent = 15,
    }
}
