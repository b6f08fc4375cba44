/*
 * Defines the UserAccessToken entity: a change-tracked EntityObject whose only property is its
 * Guid key, UserAccessTokenId. The key setter uses the same order as the other entities: Changing
 * hook, change report, store, change report, Changed hook.
 */
namespace DalnoMex.Data.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="UserAccessToken")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class UserAccessToken : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserAccessToken object.
        /// </summary>
        /// <param name="userAccessTokenId">Initial value of the UserAccessTokenId property.</param>
        public static UserAccessToken CreateUserAccessToken(global::System.Guid userAccessTokenId)
        {
            // Builds a token with only its key set. The id must come from the caller; nothing here
            // generates a Guid.
            UserAccessToken userAccessToken = new UserAccessToken();
            userAccessToken.UserAccessTokenId = userAccessTokenId;
            return userAccessToken;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UserAccessTokenId
        {
            get
            {
                return _UserAccessTokenId;
            }
            set
            {
                // An equal Guid is a no-op: no hook runs and nothing is reported, so assigning a
                // token the key it already has leaves it untouched.
                if (_UserAccessTokenId != value)
                {
                    OnUserAccessTokenIdChanging(value);
                    ReportPropertyChanging("UserAccessTokenId");
                    _UserAccessTokenId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserAccessTokenId");
                    OnUserAccessTokenIdChanged();
                }
            }
        }
        private global::System.Guid _UserAccessTokenId;
        partial void OnUserAccessTokenIdChanging(global::System.Guid value);
        partial void OnUserAccessTokenIdChanged();

        #endregion
    }

    #endregion
}
