/*
 * Defines the ValidResponse entity: a change-tracked EntityObject holding one response text for a
 * question. It has its own integer key and carries the question's id as a plain integer column,
 * not as a navigation property. Each setter calls the Changing hook, reports the change, stores
 * the checked value, reports it as done and calls the Changed hook, in that order.
 * CreateValidResponse sets the four non-nullable properties; DeactivateDate is the only one it
 * leaves null.
 */
using System;

namespace DalnoMex.Data.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DalnoMexModel", Name="ValidResponse")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ValidResponse : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ValidResponse object.
        /// </summary>
        /// <param name="validResponseId">Initial value of the ValidResponseId property.</param>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="response">Initial value of the Response property.</param>
        /// <param name="activateDate">Initial value of the ActivateDate property.</param>
        public static ValidResponse CreateValidResponse(global::System.Int32 validResponseId, global::System.Int32 questionId, global::System.String response, global::System.DateTime activateDate)
        {
            // Each assignment goes through the public setter, so a null response makes the
            // Response setter throw ConstraintException and no object is returned. Example:
            // CreateValidResponse(3, 12, text, date) yields ValidResponseId 3 tied to QuestionId
            // 12, with DeactivateDate null.
            ValidResponse validResponse = new ValidResponse();
            validResponse.ValidResponseId = validResponseId;
            validResponse.QuestionId = questionId;
            validResponse.Response = response;
            validResponse.ActivateDate = activateDate;
            return validResponse;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ValidResponseId
        {
            get
            {
                return _ValidResponseId;
            }
            set
            {
                // Only the key compares before changing. Setting ValidResponseId to the value it
                // already holds reports nothing and runs no hook.
                if (_ValidResponseId != value)
                {
                    OnValidResponseIdChanging(value);
                    ReportPropertyChanging("ValidResponseId");
                    _ValidResponseId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ValidResponseId");
                    OnValidResponseIdChanged();
                }
            }
        }
        private global::System.Int32 _ValidResponseId;
        partial void OnValidResponseIdChanging(global::System.Int32 value);
        partial void OnValidResponseIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                // QuestionId has no equality check, so every assignment reports a change, even of
                // the same id. Nothing here checks that a question with that id exists.
                OnQuestionIdChanging(value);
                ReportPropertyChanging("QuestionId");
                _QuestionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuestionId");
                OnQuestionIdChanged();
            }
        }
        private global::System.Int32 _QuestionId;
        partial void OnQuestionIdChanging(global::System.Int32 value);
        partial void OnQuestionIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Non-nullable string: null is refused with ConstraintException after the Changing
                // hook and report have run, but before the field changes.
                _Response = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
                // Same call order as the other setters; a DateTime has no null case, so this
                // setter always stores the value it is given.
                OnActivateDateChanging(value);
                ReportPropertyChanging("ActivateDate");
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
                // Nullable date: null is accepted and stored as it is.
                OnDeactivateDateChanging(value);
                ReportPropertyChanging("DeactivateDate");
                _DeactivateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeactivateDate");
                OnDeactivateDateChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new object and stays null unless it is set.
        /// </summary>
        private Nullable<global::System.DateTime> _DeactivateDate;
        partial void OnDeactivateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDeactivateDateChanged();

        #endregion
    }

    #endregion
}
