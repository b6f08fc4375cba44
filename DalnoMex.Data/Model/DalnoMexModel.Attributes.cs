using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using DalnoMex.Data.Model;

// The assembly-level attributes that EF4 reads to find the model's entity classes and the five
// associations of DalnoMexModel.csdl.
[assembly: EdmSchema]
[assembly: EdmRelationship("DalnoMexModel", "UserAuditEvent", "User", RelationshipMultiplicity.ZeroOrOne, typeof(User), "AuditEvent", RelationshipMultiplicity.Many, typeof(AuditEvent))]
[assembly: EdmRelationship("DalnoMexModel", "ClientAuditEvent", "Client", RelationshipMultiplicity.ZeroOrOne, typeof(Client), "AuditEvent", RelationshipMultiplicity.Many, typeof(AuditEvent))]
[assembly: EdmRelationship("DalnoMexModel", "ClientUser", "Client", RelationshipMultiplicity.ZeroOrOne, typeof(Client), "User", RelationshipMultiplicity.Many, typeof(User))]
[assembly: EdmRelationship("DalnoMexModel", "ClientQuestionGroup", "Client", RelationshipMultiplicity.ZeroOrOne, typeof(Client), "QuestionGroup", RelationshipMultiplicity.Many, typeof(QuestionGroup))]
[assembly: EdmRelationship("DalnoMexModel", "QuestionGroupQuestion", "QuestionGroup", RelationshipMultiplicity.ZeroOrOne, typeof(QuestionGroup), "Question", RelationshipMultiplicity.Many, typeof(Question))]
