/*
 * Defines the User entity of the DalnoMexModel entity model: a change-tracked EntityObject with an
 * integer key, login and password data, activation and expiry dates, and links to its audit events
 * and its client. Every scalar setter follows one order: the Changing hook,
 * ReportPropertyChanging, storing the checked value, ReportPropertyChanged, then the Changed hook.
 * The two reports are how the object context learns which columns to write on SaveChanges.
 * Navigation properties have no fields of their own. They read and write through the entity's
 * RelationshipManager, keyed by the relationship and role names given in their attributes.
 * CreateUser fills in the non-nullable properties in one call.
 */
using System;

namespace DalnoMex.Data.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="User")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class User : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="passwordHash">Initial value of the PasswordHash property.</param>
        /// <param name="activateDate">Initial value of the ActivateDate property.</param>
        /// <param name="passwordExpirationDate">Initial value of the PasswordExpirationDate property.</param>
        public static User CreateUser(global::System.Int32 userId, global::System.String username, global::System.Byte[] passwordHash, global::System.DateTime activateDate, global::System.DateTime passwordExpirationDate)
        {
            // Fills every property marked IsNullable=false through its public setter, so the hooks
            // and change reports run even on this fresh, untracked object. ADUsername and
            // DeactivateDate stay null, and no Client or audit events are linked. A null username
            // or passwordHash makes its setter throw, so no User is returned.
            User user = new User();
            user.UserId = userId;
            user.Username = username;
            user.PasswordHash = passwordHash;
            user.ActivateDate = activateDate;
            user.PasswordExpirationDate = passwordExpirationDate;
            return user;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Only the key setter compares first. Assigning the value it already holds does
                // nothing: no hook runs and no change is reported. For example, setting UserId to
                // 7 when it is already 7 leaves the entity as it was.
                if (_UserId != value)
                {
                    // The Changing hook runs before the framework is told of the change. An
                    // implementation of it therefore sees the old value still in the field and the
                    // new one as its argument.
                    OnUserIdChanging(value);
                    ReportPropertyChanging("UserId");
                    _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserId");
                    OnUserIdChanged();
                }
            }
        }
        private global::System.Int32 _UserId;
        /// <summary>
        /// If no other part of the class implements a partial hook, the language removes the call
        /// together with its argument, so these hooks cost nothing unless implemented.
        /// </summary>
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the same username
                // again still runs both hooks and reports a change.
                OnUsernameChanging(value);
                ReportPropertyChanging("Username");
                // The false argument marks the value as non-nullable, so a null username raises
                // ConstraintException. By then the Changing hook and report have already run, but
                // the field, the Changed report and the Changed hook have not.
                _Username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
                OnUsernameChanged();
            }
        }
        private global::System.String _Username;
        partial void OnUsernameChanging(global::System.String value);
        partial void OnUsernameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] PasswordHash
        {
            get
            {
                // Unlike the other getters, this one passes the stored array through GetValidValue
                // instead of returning the field directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_PasswordHash);
            }
            set
            {
                OnPasswordHashChanging(value);
                ReportPropertyChanging("PasswordHash");
                // Same non-null rule as Username: a null hash raises ConstraintException and
                // leaves the old array in place.
                _PasswordHash = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PasswordHash");
                OnPasswordHashChanged();
            }
        }
        private global::System.Byte[] _PasswordHash;
        partial void OnPasswordHashChanging(global::System.Byte[] value);
        partial void OnPasswordHashChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ADUsername
        {
            get
            {
                return _ADUsername;
            }
            set
            {
                OnADUsernameChanging(value);
                ReportPropertyChanging("ADUsername");
                // The true argument allows null here, matching IsNullable=true, so ADUsername can
                // be cleared.
                _ADUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADUsername");
                OnADUsernameChanged();
            }
        }
        private global::System.String _ADUsername;
        partial void OnADUsernameChanging(global::System.String value);
        partial void OnADUsernameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Value-type properties use the single-argument SetValidValue; a DateTime cannot
                // be null, so there is no nullability flag to pass.
                _ActivateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // DeactivateDate is the only nullable date on User. Null means no deactivation
                // date is set, and assigning null is accepted.
                _DeactivateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime PasswordExpirationDate
        {
            get
            {
                return _PasswordExpirationDate;
            }
            set
            {
                OnPasswordExpirationDateChanging(value);
                ReportPropertyChanging("PasswordExpirationDate");
                _PasswordExpirationDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PasswordExpirationDate");
                OnPasswordExpirationDateChanged();
            }
        }
        private global::System.DateTime _PasswordExpirationDate;
        partial void OnPasswordExpirationDateChanging(global::System.DateTime value);
        partial void OnPasswordExpirationDateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "UserAuditEvent", "AuditEvent")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DalnoMex.Data.Model.AuditEvent> AuditEvents
        {
            get
            {
                // Asks the RelationshipManager for the collection at the AuditEvent end of
                // DalnoMexModel.UserAuditEvent. Its contents depend on which related audit events
                // the context has loaded or attached, not on any field of this object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DalnoMex.Data.Model.AuditEvent>("DalnoMexModel.UserAuditEvent", "AuditEvent");
            }
            set
            {
                // Assigning null is ignored. A non-null collection is handed to
                // InitializeRelatedCollection, which installs it as this entity's end of the
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DalnoMex.Data.Model.AuditEvent>("DalnoMexModel.UserAuditEvent", "AuditEvent", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DalnoMexModel", "ClientUser", "Client")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DalnoMex.Data.Model.Client Client
        {
            get
            {
                // Returns the Value of the same reference that ClientReference exposes. It is null
                // when no client is related or none has been loaded into the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DalnoMex.Data.Model.Client>("DalnoMexModel.ClientUser", "Client").Value;
            }
            // Setting Client sets that reference's Value, so assigning a client here links the two
            // entities, and assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DalnoMex.Data.Model.Client>("DalnoMexModel.ClientUser", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DalnoMex.Data.Model.Client> ClientReference
        {
            get
            {
                // Exposes the EntityReference itself rather than its value, so callers can inspect
                // or load the related client through it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DalnoMex.Data.Model.Client>("DalnoMexModel.ClientUser", "Client");
            }
            set
            {
                // As with AuditEvents, null is ignored and a non-null reference is installed with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DalnoMex.Data.Model.Client>("DalnoMexModel.ClientUser", "Client", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
