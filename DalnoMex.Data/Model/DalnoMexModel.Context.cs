/*
 * Maps the DalnoMexModel conceptual model onto the Entity Framework ObjectContext API.
 * DalnoMexModelContainer opens the connection and exposes one cached ObjectSet per entity set, and
 * the entity classes below hold scalar columns and navigation properties. An entity is built by
 * its Create factory or by its constructor, joined to the context through an ObjectSet's Add or an
 * AddTo method, and saved when SaveChanges runs. Every property setter tells the change tracker
 * about a change before and after it writes the backing field. Related entities are reached
 * through the RelationshipManager by association and role name, and these strings must match the
 * model metadata. Each of the three constructors turns on lazy loading, so reading a navigation
 * property on an attached entity can run a query.
 */
namespace DalnoMex.Data.Model
{
    
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    
    /// <summary>
    /// There are no comments for DalnoMexModelContainer in the schema.
    /// </summary>
    public class DalnoMexModelContainer : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new DalnoMexModelContainer object using the connection string found in the 'DalnoMexModelContainer' section of the application configuration file.
        /// </summary>
        public DalnoMexModelContainer() : base("name=DalnoMexModelContainer", "DalnoMexModelContainer")
        {
            // With lazy loading on, the first read of a navigation property such as Client.Users
            // on an entity this context tracks queries the database for the related rows. With it
            // off, the caller would have to call Load on the reference or collection, or use
            // Include in the query, or the property would come back null or empty.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new DalnoMexModelContainer object.
        /// </summary>
        public DalnoMexModelContainer(string connectionString) : 
                base(connectionString, "DalnoMexModelContainer")
        {
            // The same lazy-loading setting as the parameterless constructor, so behaviour does
            // not depend on which constructor is used. The connectionString may be a full entity
            // connection string or a "name=..." lookup, and the second base argument sets the
            // default container, so set names such as "Clients" resolve without a container
            // prefix.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new DalnoMexModelContainer object.
        /// </summary>
        public DalnoMexModelContainer(EntityConnection connection) : 
                base(connection, "DalnoMexModelContainer")
        {
            // Each constructor sets ContextOptions on its own. Any new constructor overload must
            // repeat this line, or navigation properties on contexts it creates will not load on
            // demand.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// There are no comments for Clients in the schema.
        /// </summary>
        public ObjectSet<Client> Clients
        {
            get
            {
                // The set is created on first access and kept in _Clients. Later reads of Clients
                // return that same ObjectSet instance for the life of this context.
                if ((_Clients == null))
                {
                    // The string must equal the name of an entity set of Client in the model
                    // metadata, and AddToClients passes the same name. A mismatch makes
                    // CreateObjectSet fail at first access rather than when the context is
                    // constructed.
                    _Clients = base.CreateObjectSet<Client>("Clients");
                }
                return _Clients;
            }
        }
        /// <summary>
        /// Null until Clients is first read. Only the getter above assigns it.
        /// </summary>
        private ObjectSet<Client> _Clients;
    
        /// <summary>
        /// There are no comments for User in the schema.
        /// </summary>
        public ObjectSet<User> User
        {
            get
            {
                // Same lazy caching as Clients. The first read of User creates the set, and later
                // reads reuse _User.
                if ((_User == null))
                {
                    // This set is named "User", in the singular, while most other sets here use
                    // plural names. AddToUser passes the same string, so the two must change
                    // together and match the model.
                    _User = base.CreateObjectSet<User>("User");
                }
                return _User;
            }
        }
        /// <summary>
        /// Null until User is first read.
        /// </summary>
        private ObjectSet<User> _User;
    
        /// <summary>
        /// There are no comments for AuditEvents in the schema.
        /// </summary>
        public ObjectSet<AuditEvent> AuditEvents
        {
            get
            {
                // Created once per context on first read, then reused from _AuditEvents.
                if ((_AuditEvents == null))
                {
                    // "AuditEvents" must match the entity set that AddToAuditEvents targets. Both
                    // name the set holding AuditEvent rows.
                    _AuditEvents = base.CreateObjectSet<AuditEvent>("AuditEvents");
                }
                return _AuditEvents;
            }
        }
        /// <summary>
        /// Null until AuditEvents is first read.
        /// </summary>
        private ObjectSet<AuditEvent> _AuditEvents;
    
        /// <summary>
        /// There are no comments for Questions in the schema.
        /// </summary>
        public ObjectSet<Question> Questions
        {
            get
            {
                // Created on first read and cached, like the other sets.
                if ((_Questions == null))
                {
                    // The set name "Questions" must match AddToQuestions and the model. Questions
                    // read through QuestionGroup.Questions belong to this same set.
                    _Questions = base.CreateObjectSet<Question>("Questions");
                }
                return _Questions;
            }
        }
        /// <summary>
        /// Null until Questions is first read.
        /// </summary>
        private ObjectSet<Question> _Questions;
    
        /// <summary>
        /// There are no comments for Tickets in the schema.
        /// </summary>
        public ObjectSet<Ticket> Tickets
        {
            get
            {
                // The Tickets set is built on first read and reused afterwards.
                if ((_Tickets == null))
                {
                    // "Tickets" must match the name AddToTickets uses.
                    _Tickets = base.CreateObjectSet<Ticket>("Tickets");
                }
                return _Tickets;
            }
        }
        /// <summary>
        /// Null until Tickets is first read.
        /// </summary>
        private ObjectSet<Ticket> _Tickets;
    
        /// <summary>
        /// There are no comments for ValidResponses in the schema.
        /// </summary>
        public ObjectSet<ValidResponse> ValidResponses
        {
            get
            {
                // Same create-on-first-read pattern as Clients, for the ValidResponses set.
                if ((_ValidResponses == null))
                {
                    // "ValidResponses" must agree with AddToValidResponses and the model metadata.
                    _ValidResponses = base.CreateObjectSet<ValidResponse>("ValidResponses");
                }
                return _ValidResponses;
            }
        }
        /// <summary>
        /// Null until ValidResponses is first read.
        /// </summary>
        private ObjectSet<ValidResponse> _ValidResponses;
    
        /// <summary>
        /// There are no comments for TicketResponses in the schema.
        /// </summary>
        public ObjectSet<TicketResponse> TicketResponses
        {
            get
            {
                // The TicketResponses set is created once and kept in _TicketResponses.
                if ((_TicketResponses == null))
                {
                    // "TicketResponses" must match AddToTicketResponses.
                    _TicketResponses = base.CreateObjectSet<TicketResponse>("TicketResponses");
                }
                return _TicketResponses;
            }
        }
        /// <summary>
        /// Null until TicketResponses is first read.
        /// </summary>
        private ObjectSet<TicketResponse> _TicketResponses;
    
        /// <summary>
        /// There are no comments for QuestionGroups in the schema.
        /// </summary>
        public ObjectSet<QuestionGroup> QuestionGroups
        {
            get
            {
                // Created on first read, reused afterwards.
                if ((_QuestionGroups == null))
                {
                    // "QuestionGroups" must match AddToQuestionGroups and the model.
                    _QuestionGroups = base.CreateObjectSet<QuestionGroup>("QuestionGroups");
                }
                return _QuestionGroups;
            }
        }
        /// <summary>
        /// Null until QuestionGroups is first read.
        /// </summary>
        private ObjectSet<QuestionGroup> _QuestionGroups;
    
        /// <summary>
        /// There are no comments for UserAccessTokens in the schema.
        /// </summary>
        public ObjectSet<UserAccessToken> UserAccessTokens
        {
            get
            {
                // Same lazy creation as the other sets, for UserAccessTokens.
                if ((_UserAccessTokens == null))
                {
                    // "UserAccessTokens" must match AddToUserAccessTokens.
                    _UserAccessTokens = base.CreateObjectSet<UserAccessToken>("UserAccessTokens");
                }
                return _UserAccessTokens;
            }
        }
        /// <summary>
        /// Null until UserAccessTokens is first read.
        /// </summary>
        private ObjectSet<UserAccessToken> _UserAccessTokens;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Clients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClients(Client client)
        {
            // AddObject puts client into this context in the Added state under the Clients set,
            // with the same effect as Clients.Add(client). Nothing reaches the database until
            // SaveChanges runs. Untracked entities reachable through its navigation properties,
            // such as new Users in client.Users, are added with it.
            base.AddObject("Clients", client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the User EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUser(User user)
        {
            // The set name here must be exactly "User", the same string the User property passes
            // to CreateObjectSet. Otherwise the entity is added to a set that the property does
            // not return.
            base.AddObject("User", user);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AuditEvents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAuditEvents(AuditEvent auditEvent)
        {
            // Equivalent to AuditEvents.Add(auditEvent). The event becomes Added and is inserted
            // on the next SaveChanges.
            base.AddObject("AuditEvents", auditEvent);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Questions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestions(Question question)
        {
            // Adds question in the Added state. A QuestionGroup it references that is not yet
            // tracked is added along with it.
            base.AddObject("Questions", question);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Tickets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTickets(Ticket ticket)
        {
            // Equivalent to Tickets.Add(ticket).
            base.AddObject("Tickets", ticket);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ValidResponses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToValidResponses(ValidResponse validResponse)
        {
            // Adds to the ValidResponses set by name. It is inserted on the next SaveChanges.
            base.AddObject("ValidResponses", validResponse);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TicketResponses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTicketResponses(TicketResponse ticketResponse)
        {
            // Equivalent to TicketResponses.Add(ticketResponse). The set name must match the
            // property above.
            base.AddObject("TicketResponses", ticketResponse);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the QuestionGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionGroups(QuestionGroup questionGroup)
        {
            // Adds questionGroup and any untracked Questions in its collection.
            base.AddObject("QuestionGroups", questionGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserAccessTokens EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserAccessTokens(UserAccessToken userAccessToken)
        {
            // Adds to the UserAccessTokens set by name, equivalent to UserAccessTokens.Add.
            base.AddObject("UserAccessTokens", userAccessToken);
        }

        #endregion
    }

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="AuditEvent")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class AuditEvent : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AuditEvent object.
        /// </summary>
        /// <param name="auditId">Initial value of the AuditId property.</param>
        /// <param name="eventType">Initial value of the EventType property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        public static AuditEvent CreateAuditEvent(int auditId, string eventType, global::System.DateTime date)
        {
            // Only the non-nullable properties are set. Information, AffectedObjectId and
            // SecondAffectedObjectId stay null, and the User and Client references stay empty
            // until assigned. The assignments go through the property setters, so a null eventType
            // is rejected here just as it would be later.
            AuditEvent auditEvent = new AuditEvent();
            auditEvent.AuditId = auditId;
            auditEvent.EventType = eventType;
            auditEvent.Date = date;
            return auditEvent;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AuditId
        {
            get
            {
                return _AuditId;
            }
            set
            {
                // The equality guard makes assigning the current key value a no-op: no hook runs
                // and nothing is reported to the change tracker. The non-key setters in this file
                // have no such guard and report every assignment, even of an equal value.
                if (_AuditId != value)
                {
                    // The Changing hook runs before the tracker is told, so an implementation sees
                    // the new value while _AuditId still holds the old one. If no other part of
                    // this partial class implements OnAuditIdChanging, the call does nothing.
                    OnAuditIdChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged must bracket the field
                    // write in this order. The tracker takes the original value at the first call
                    // and marks the property modified at the second. Skipping either leaves the
                    // entity's state out of step with its data.
                    ReportPropertyChanging("AuditId");
                    // For a plain int, SetValidValue returns the value as given, so any int is
                    // stored, zero and negatives included.
                    _AuditId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AuditId");
                    // The Changed hook runs last, after the tracker has been told, so an
                    // implementation that reads AuditId sees the new value.
                    OnAuditIdChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly instead of through AuditId would skip the change reporting,
        /// and SaveChanges would not see the change.
        /// </summary>
        private int _AuditId;
        /// <summary>
        /// Another part of the partial class may implement these hooks. A partial void method
        /// cannot return a value, so the only way for it to reject a value is to throw.
        /// </summary>
        partial void OnAuditIdChanging(int value);
        partial void OnAuditIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EventType
        {
            get
            {
                return _EventType;
            }
            set
            {
                OnEventTypeChanging(value);
                ReportPropertyChanging("EventType");
                // Passing false makes SetValidValue throw a ConstraintException for null, in line
                // with IsNullable=false on the attribute. An empty string is still accepted.
                // OnEventTypeChanging has already run with the null value by the time this throws.
                _EventType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EventType");
                OnEventTypeChanged();
            }
        }
        private string _EventType;
        partial void OnEventTypeChanging(string value);
        partial void OnEventTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Information
        {
            get
            {
                return _Information;
            }
            set
            {
                OnInformationChanging(value);
                ReportPropertyChanging("Information");
                // Passing true accepts null, so Information can be cleared by assigning null. The
                // true here and IsNullable=true on the attribute must agree.
                _Information = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Information");
                OnInformationChanged();
            }
        }
        private string _Information;
        partial void OnInformationChanging(string value);
        partial void OnInformationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                // Date is a non-nullable DateTime, so it holds DateTime.MinValue until assigned.
                // CreateAuditEvent takes it as a required parameter.
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private global::System.DateTime _Date;
        partial void OnDateChanging(global::System.DateTime value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> AffectedObjectId
        {
            get
            {
                return _AffectedObjectId;
            }
            set
            {
                OnAffectedObjectIdChanging(value);
                ReportPropertyChanging("AffectedObjectId");
                // Nullable<int> passes through SetValidValue unchanged, null included. No check
                // ties this id to an existing row, and no navigation property in this class refers
                // to it.
                _AffectedObjectId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AffectedObjectId");
                OnAffectedObjectIdChanged();
            }
        }
        private Nullable<int> _AffectedObjectId;
        partial void OnAffectedObjectIdChanging(Nullable<int> value);
        partial void OnAffectedObjectIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SecondAffectedObjectId
        {
            get
            {
                return _SecondAffectedObjectId;
            }
            set
            {
                OnSecondAffectedObjectIdChanging(value);
                ReportPropertyChanging("SecondAffectedObjectId");
                // Handled the same way as AffectedObjectId and independent of it. Either one may
                // be null while the other has a value.
                _SecondAffectedObjectId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SecondAffectedObjectId");
                OnSecondAffectedObjectIdChanged();
            }
        }
        private Nullable<int> _SecondAffectedObjectId;
        partial void OnSecondAffectedObjectIdChanging(Nullable<int> value);
        partial void OnSecondAffectedObjectIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "UserAuditEvent", "User")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User User
        {
            get
            {
                // Reads through the RelationshipManager, using association
                // "DalnoMexModel.UserAuditEvent" and target role "User". On an attached entity
                // with lazy loading on, the first read loads the related User. It returns null
                // when there is no related User.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("DalnoMexModel.UserAuditEvent", "User").Value;
            }
            // Assigning sets the single related User for this association. Assigning null removes
            // the relationship, unlike the UserReference setter below.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("DalnoMexModel.UserAuditEvent", "User").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<User> UserReference
        {
            get
            {
                // Returns the EntityReference itself rather than its target. A caller can use it
                // to check IsLoaded, call Load explicitly, or read the EntityKey without loading
                // the User.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("DalnoMexModel.UserAuditEvent", "User");
            }
            set
            {
                // Null is ignored, so this setter never clears the relationship; assign null to
                // User for that. The setter exists so that DataContract deserialization, which
                // reads the DataMember attribute above, can restore the reference onto this
                // entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("DalnoMexModel.UserAuditEvent", "User", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "ClientAuditEvent", "Client")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Client Client
        {
            get
            {
                // Same pattern as User, through the ClientAuditEvent association.
                // Client.AuditEvents uses the same association name with the opposite role, so
                // setting Client here also puts this event into that client's AuditEvents
                // collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DalnoMexModel.ClientAuditEvent", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DalnoMexModel.ClientAuditEvent", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference
        {
            get
            {
                // The raw reference for ClientAuditEvent. It lets callers load or inspect the
                // related Client explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DalnoMexModel.ClientAuditEvent", "Client");
            }
            set
            {
                // Null is ignored here as well. To detach the client, set Client to null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("DalnoMexModel.ClientAuditEvent", "Client", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="Client")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Client : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Client object.
        /// </summary>
        /// <param name="clientId">Initial value of the ClientId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="license">Initial value of the License property.</param>
        /// <param name="activateDate">Initial value of the ActivateDate property.</param>
        public static Client CreateClient(int clientId, global::System.String name, global::System.Guid license, global::System.DateTime activateDate)
        {
            // Sets the four non-nullable properties. DeactivateDate stays null, and the
            // AuditEvents, Users and QuestionGroups collections start empty. license is stored as
            // given, with no check.
            Client client = new Client();
            client.ClientId = clientId;
            client.Name = name;
            client.License = license;
            client.ActivateDate = activateDate;
            return client;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                // Key guard: assigning the same ClientId skips the hooks and the change reporting.
                if (_ClientId != value)
                {
                    OnClientIdChanging(value);
                    ReportPropertyChanging("ClientId");
                    _ClientId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientId");
                    OnClientIdChanged();
                }
            }
        }
        private int _ClientId;
        partial void OnClientIdChanging(int value);
        partial void OnClientIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // A null Name is rejected with a ConstraintException, while empty or whitespace
                // text passes.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid License
        {
            get
            {
                return _License;
            }
            set
            {
                OnLicenseChanging(value);
                ReportPropertyChanging("License");
                // A Guid is a value type, so SetValidValue returns it as is. This setter does no
                // uniqueness check, so nothing here stops two clients from holding the same
                // License.
                _License = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("License");
                OnLicenseChanged();
            }
        }
        private global::System.Guid _License;
        partial void OnLicenseChanging(global::System.Guid value);
        partial void OnLicenseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ActivateDate
        {
            get
            {
                return _ActivateDate;
            }
            set
            {
                OnActivateDateChanging(value);
                ReportPropertyChanging("ActivateDate");
                // Non-nullable, so an unset ActivateDate holds DateTime.MinValue. CreateClient
                // requires a value for it.
                _ActivateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActivateDate");
                OnActivateDateChanged();
            }
        }
        private global::System.DateTime _ActivateDate;
        partial void OnActivateDateChanging(global::System.DateTime value);
        partial void OnActivateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeactivateDate
        {
            get
            {
                return _DeactivateDate;
            }
            set
            {
                OnDeactivateDateChanging(value);
                ReportPropertyChanging("DeactivateDate");
                // Null is allowed. Nothing here relates DeactivateDate to ActivateDate, so a value
                // earlier than ActivateDate is accepted.
                _DeactivateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeactivateDate");
                OnDeactivateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeactivateDate;
        partial void OnDeactivateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDeactivateDateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "ClientAuditEvent", "AuditEvent")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AuditEvent> AuditEvents
        {
            get
            {
                // Returns the live EntityCollection for ClientAuditEvent. Adding an AuditEvent to
                // it sets that event's Client on the other end. With lazy loading on, enumerating
                // it on an attached client loads the events first.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AuditEvent>("DalnoMexModel.ClientAuditEvent", "AuditEvent");
            }
            set
            {
                // Null is ignored, so assigning null does not empty the collection; call Clear on
                // the collection the getter returns. The setter lets a deserialized collection be
                // attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AuditEvent>("DalnoMexModel.ClientAuditEvent", "AuditEvent", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "ClientUser", "User")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<User> Users
        {
            get
            {
                // Same collection pattern over the ClientUser association, with "User" as the
                // target role. It is lazily loaded when read on an attached client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("DalnoMexModel.ClientUser", "User");
            }
            set
            {
                // Null is ignored, as with AuditEvents.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("DalnoMexModel.ClientUser", "User", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "ClientQuestionGroup", "QuestionGroup")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<QuestionGroup> QuestionGroups
        {
            get
            {
                // Pairs with QuestionGroup.Client through ClientQuestionGroup. Adding a group here
                // sets that group's Client to this client, and setting the group's Client adds it
                // here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionGroup>("DalnoMexModel.ClientQuestionGroup", "QuestionGroup");
            }
            set
            {
                // Null is ignored. The current groups stay in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionGroup>("DalnoMexModel.ClientQuestionGroup", "QuestionGroup", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="Question")]
    [global::System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Question : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Question object.
        /// </summary>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="questionText">Initial value of the QuestionText property.</param>
        /// <param name="activateDate">Initial value of the ActivateDate property.</param>
        /// <param name="order">Initial value of the Order property.</param>
        public static Question CreateQuestion(int questionId, global::System.String type, global::System.String questionText, global::System.DateTime activateDate, int order)
        {
            // DeactivateDate stays null and the QuestionGroup reference stays unset. type and
            // questionText must be non-null, or their setters throw while the object is being
            // built.
            Question question = new Question();
            question.QuestionId = questionId;
            question.Type = type;
            question.QuestionText = questionText;
            question.ActivateDate = activateDate;
            question.Order = order;
            return question;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                // Key guard: an equal QuestionId is not reported as a change.
                if (_QuestionId != value)
                {
                    OnQuestionIdChanging(value);
                    ReportPropertyChanging("QuestionId");
                    _QuestionId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuestionId");
                    OnQuestionIdChanged();
                }
            }
        }
        private int _QuestionId;
        partial void OnQuestionIdChanging(int value);
        partial void OnQuestionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Type is required text, but any non-null string is accepted. No list of allowed
                // types is checked in this setter.
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QuestionText
        {
            get
            {
                return _QuestionText;
            }
            set
            {
                OnQuestionTextChanging(value);
                ReportPropertyChanging("QuestionText");
                // QuestionText must be non-null. An empty string passes.
                _QuestionText = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionText");
                OnQuestionTextChanged();
            }
        }
        private global::System.String _QuestionText;
        partial void OnQuestionTextChanging(global::System.String value);
        partial void OnQuestionTextChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ActivateDate
        {
            get
            {
                return _ActivateDate;
            }
            set
            {
                OnActivateDateChanging(value);
                ReportPropertyChanging("ActivateDate");
                // An unset ActivateDate holds DateTime.MinValue. The factory takes it as a
                // required argument.
                _ActivateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActivateDate");
                OnActivateDateChanged();
            }
        }
        private global::System.DateTime _ActivateDate;
        partial void OnActivateDateChanging(global::System.DateTime value);
        partial void OnActivateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeactivateDate
        {
            get
            {
                return _DeactivateDate;
            }
            set
            {
                OnDeactivateDateChanging(value);
                ReportPropertyChanging("DeactivateDate");
                // May be null. It is stored as given, with no ordering check against ActivateDate.
                _DeactivateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeactivateDate");
                OnDeactivateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeactivateDate;
        partial void OnDeactivateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDeactivateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Order
        {
            get
            {
                return _Order;
            }
            set
            {
                OnOrderChanging(value);
                ReportPropertyChanging("Order");
                // Order is a plain int. Nothing in this setter keeps orders unique or consecutive
                // within a QuestionGroup, so code that sorts by it must handle ties.
                _Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Order");
                OnOrderChanged();
            }
        }
        private int _Order;
        partial void OnOrderChanging(int value);
        partial void OnOrderChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "QuestionGroupQuestion", "QuestionGroup")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QuestionGroup QuestionGroup
        {
            get
            {
                // Reads through QuestionGroupQuestion with role "QuestionGroup".
                // QuestionGroup.Questions uses the same association with the "Question" role, so
                // assigning a group here adds this question to that group's Questions and removes
                // it from the previous group's collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionGroup>("DalnoMexModel.QuestionGroupQuestion", "QuestionGroup").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionGroup>("DalnoMexModel.QuestionGroupQuestion", "QuestionGroup").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<QuestionGroup> QuestionGroupReference
        {
            get
            {
                // The raw reference for QuestionGroupQuestion. Use it to call Load explicitly or
                // to read the group's EntityKey without loading the group.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionGroup>("DalnoMexModel.QuestionGroupQuestion", "QuestionGroup");
            }
            set
            {
                // Null is ignored. Assign null to QuestionGroup to detach the question.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionGroup>("DalnoMexModel.QuestionGroupQuestion", "QuestionGroup", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="QuestionGroup")]
    [global::System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class QuestionGroup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new QuestionGroup object.
        /// </summary>
        /// <param name="questionGroupId">Initial value of the QuestionGroupId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static QuestionGroup CreateQuestionGroup(int questionGroupId, global::System.String name)
        {
            // Only the key and Name are set. Client is unset and Questions is empty until related
            // entities are attached.
            QuestionGroup questionGroup = new QuestionGroup();
            questionGroup.QuestionGroupId = questionGroupId;
            questionGroup.Name = name;
            return questionGroup;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionGroupId
        {
            get
            {
                return _QuestionGroupId;
            }
            set
            {
                // Key guard: an equal QuestionGroupId skips the hooks and the tracker calls.
                if (_QuestionGroupId != value)
                {
                    OnQuestionGroupIdChanging(value);
                    ReportPropertyChanging("QuestionGroupId");
                    _QuestionGroupId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuestionGroupId");
                    OnQuestionGroupIdChanged();
                }
            }
        }
        private int _QuestionGroupId;
        partial void OnQuestionGroupIdChanging(int value);
        partial void OnQuestionGroupIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // A null Name throws a ConstraintException. Any other string is stored.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "ClientQuestionGroup", "Client")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Client Client
        {
            get
            {
                // Through ClientQuestionGroup with role "Client". This is the single-valued end of
                // Client.QuestionGroups.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DalnoMexModel.ClientQuestionGroup", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DalnoMexModel.ClientQuestionGroup", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference
        {
            get
            {
                // The raw reference for ClientQuestionGroup. It can be loaded explicitly when lazy
                // loading is not wanted.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DalnoMexModel.ClientQuestionGroup", "Client");
            }
            set
            {
                // Null is ignored. Assign null to Client instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("DalnoMexModel.ClientQuestionGroup", "Client", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "QuestionGroupQuestion", "Question")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Question> Questions
        {
            get
            {
                // Through QuestionGroupQuestion with role "Question". Adding a question here sets
                // its QuestionGroup to this group. When read on an attached group with lazy
                // loading on, it is loaded on first enumeration.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Question>("DalnoMexModel.QuestionGroupQuestion", "Question");
            }
            set
            {
                // Null is ignored, so the group's questions are not cleared by assigning null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Question>("DalnoMexModel.QuestionGroupQuestion", "Question", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="Ticket")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Ticket : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Ticket object.
        /// </summary>
        /// <param name="ticketId">Initial value of the TicketId property.</param>
        /// <param name="createdDate">Initial value of the CreatedDate property.</param>
        public static Ticket CreateTicket(int ticketId, global::System.String createdDate)
        {
            // Ticket has two properties and no navigation properties. CreatedDate is typed as a
            // string, so whatever text the caller passes is stored, with no date parsing.
            Ticket ticket = new Ticket();
            ticket.TicketId = ticketId;
            ticket.CreatedDate = createdDate;
            return ticket;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketId
        {
            get
            {
                return _TicketId;
            }
            set
            {
                // Key guard: an equal TicketId is not reported.
                if (_TicketId != value)
                {
                    OnTicketIdChanging(value);
                    ReportPropertyChanging("TicketId");
                    _TicketId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TicketId");
                    OnTicketIdChanged();
                }
            }
        }
        private int _TicketId;
        partial void OnTicketIdChanging(int value);
        partial void OnTicketIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                OnCreatedDateChanging(value);
                ReportPropertyChanging("CreatedDate");
                // CreatedDate must be non-null. Because it is text, any format is accepted, and
                // sorting by it compares strings, not dates.
                _CreatedDate = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedDate");
                OnCreatedDateChanged();
            }
        }
        private global::System.String _CreatedDate;
        partial void OnCreatedDateChanging(global::System.String value);
        partial void OnCreatedDateChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="TicketResponse")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class TicketResponse : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TicketResponse object.
        /// </summary>
        /// <param name="ticketResponseId">Initial value of the TicketResponseId property.</param>
        /// <param name="ticketId">Initial value of the TicketId property.</param>
        /// <param name="order">Initial value of the Order property.</param>
        /// <param name="questionText">Initial value of the QuestionText property.</param>
        /// <param name="response">Initial value of the Response property.</param>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        public static TicketResponse CreateTicketResponse(int ticketResponseId, global::System.String ticketId, int order, global::System.String questionText, global::System.String response, global::System.String questionId)
        {
            // TicketId and QuestionId are strings, and this class has no navigation properties, so
            // no link to a Ticket or a Question is kept here. QuestionText and Order are stored as
            // the response's own columns. ValidResponseId stays null.
            TicketResponse ticketResponse = new TicketResponse();
            ticketResponse.TicketResponseId = ticketResponseId;
            ticketResponse.TicketId = ticketId;
            ticketResponse.Order = order;
            ticketResponse.QuestionText = questionText;
            ticketResponse.Response = response;
            ticketResponse.QuestionId = questionId;
            return ticketResponse;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketResponseId
        {
            get
            {
                return _TicketResponseId;
            }
            set
            {
                // Key guard: an equal TicketResponseId skips the hooks and the change reporting.
                if (_TicketResponseId != value)
                {
                    OnTicketResponseIdChanging(value);
                    ReportPropertyChanging("TicketResponseId");
                    _TicketResponseId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TicketResponseId");
                    OnTicketResponseIdChanged();
                }
            }
        }
        private int _TicketResponseId;
        partial void OnTicketResponseIdChanging(int value);
        partial void OnTicketResponseIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TicketId
        {
            get
            {
                return _TicketId;
            }
            set
            {
                OnTicketIdChanging(value);
                ReportPropertyChanging("TicketId");
                // This TicketId is a required string, unlike the int TicketId key on Ticket. A
                // null value throws a ConstraintException.
                _TicketId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TicketId");
                OnTicketIdChanged();
            }
        }
        private global::System.String _TicketId;
        partial void OnTicketIdChanging(global::System.String value);
        partial void OnTicketIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Order
        {
            get
            {
                return _Order;
            }
            set
            {
                OnOrderChanging(value);
                ReportPropertyChanging("Order");
                // Order is stored on the response itself, and any int is accepted.
                _Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Order");
                OnOrderChanged();
            }
        }
        private int _Order;
        partial void OnOrderChanging(int value);
        partial void OnOrderChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QuestionText
        {
            get
            {
                return _QuestionText;
            }
            set
            {
                OnQuestionTextChanging(value);
                ReportPropertyChanging("QuestionText");
                // Required text, held on the response itself. It is not read from a Question
                // through a relationship.
                _QuestionText = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionText");
                OnQuestionTextChanged();
            }
        }
        private global::System.String _QuestionText;
        partial void OnQuestionTextChanging(global::System.String value);
        partial void OnQuestionTextChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Response
        {
            get
            {
                return _Response;
            }
            set
            {
                OnResponseChanging(value);
                ReportPropertyChanging("Response");
                // Response must be non-null, though an empty string passes.
                _Response = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Response");
                OnResponseChanged();
            }
        }
        private global::System.String _Response;
        partial void OnResponseChanging(global::System.String value);
        partial void OnResponseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                OnQuestionIdChanging(value);
                ReportPropertyChanging("QuestionId");
                // A required string, in contrast to the int QuestionId key on Question. Null
                // throws.
                _QuestionId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionId");
                OnQuestionIdChanged();
            }
        }
        private global::System.String _QuestionId;
        partial void OnQuestionIdChanging(global::System.String value);
        partial void OnQuestionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ValidResponseId
        {
            get
            {
                return _ValidResponseId;
            }
            set
            {
                OnValidResponseIdChanging(value);
                ReportPropertyChanging("ValidResponseId");
                // May be null while Response must still be non-null, so a response can be saved
                // with text only. No relationship ties this id to a ValidResponse row.
                _ValidResponseId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValidResponseId");
                OnValidResponseIdChanged();
            }
        }
        private Nullable<int> _ValidResponseId;
        partial void OnValidResponseIdChanging(Nullable<int> value);
        partial void OnValidResponseIdChanged();

        #endregion
    }

    #endregion

}
