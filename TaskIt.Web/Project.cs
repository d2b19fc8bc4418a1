/*
 * Defines the Project entity mapped to the TaskItModel conceptual model, holding a name, an
 * optional parent key, optional due and completion dates, a user key and creation and modification
 * timestamps. Scalars are private fields whose setters report each change to the Entity Framework
 * change tracker. Notes and tasks are reached through the inherited RelationshipManager using the
 * FK_ProjectNote_Project and FK_Task_Project associations. Notes gives a read-only enumerable view
 * over the same note collection. DataContract with IsReference lets WCF serialize the graph while
 * preserving shared object references.
 */
namespace TaskIt.Web {
    using System;
    using System.Collections.Generic;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using TaskIt.Web.Models;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="Project")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Project : EntityObject {

        private long _ID;

        private string _Name;

        private Nullable<long> _ParentID;

        private Nullable<System.DateTime> _DueDate;

        private Nullable<System.DateTime> _CompletionDate;

        private long _UserID;

        private System.DateTime _CreatedDate;

        private System.DateTime _ModifiedDate;

        /// <summary>
        /// Create a new Project object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="createdDate">Initial value of the CreatedDate property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        public static Project CreateProject(long id, string name, long userID, System.DateTime createdDate, System.DateTime modifiedDate) {
            // Populates only the properties that cannot be null, so ParentID, DueDate and
            // CompletionDate stay null until set. Each value passes through its setter: a null
            // name throws, and every property except an ID of 0 raises change notifications.
            return new Project() {
                ID = id, 
                Name = name, 
                UserID = userID, 
                CreatedDate = createdDate, 
                ModifiedDate = modifiedDate
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long ID {
            get {
                return _ID;
            }
            set {
                // The key is only written when the value differs, so reassigning the current key
                // raises no notifications; every other setter in this class reports
                // unconditionally.
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                // Passing false makes a null name throw after ReportPropertyChanging has been
                // raised but before the field or ReportPropertyChanged is touched.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> ParentID {
            get {
                return _ParentID;
            }
            set {
                this.ReportPropertyChanging("ParentID");
                // Null is accepted, matching IsNullable=true, so a project can be stored without a
                // parent key.
                this._ParentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParentID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> DueDate {
            get {
                return _DueDate;
            }
            set {
                this.ReportPropertyChanging("DueDate");
                // DueDate and CompletionDate are independent nullable values; nothing in this
                // class orders them or requires one when the other is set.
                this._DueDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DueDate");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CompletionDate {
            get {
                return _CompletionDate;
            }
            set {
                this.ReportPropertyChanging("CompletionDate");
                this._CompletionDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CompletionDate");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public long UserID {
            get {
                return _UserID;
            }
            set {
                this.ReportPropertyChanging("UserID");
                this._UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return _CreatedDate;
            }
            set {
                this.ReportPropertyChanging("CreatedDate");
                this._CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime ModifiedDate {
            get {
                return _ModifiedDate;
            }
            set {
                // ModifiedDate is not refreshed by any other setter here, so code that edits a
                // project must assign it explicitly if it should follow edits.
                this.ReportPropertyChanging("ModifiedDate");
                this._ModifiedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModifiedDate");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_ProjectNote_Project", "ProjectNote")]
        public EntityCollection<ProjectNote> ProjectNotes {
            get {
                // The navigation properties carry XmlIgnore and SoapIgnore, so XML and SOAP
                // serializers skip them, while DataMember keeps them in data contract
                // serialization.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ProjectNote>("TaskItModel.FK_ProjectNote_Project", "ProjectNote");
            }
            set {
                // Null is ignored; a non-null collection is registered for the ProjectNote end
                // through InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ProjectNote>("TaskItModel.FK_ProjectNote_Project", "ProjectNote", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Task_Project", "Task")]
        public EntityCollection<Task> Tasks {
            get {
                // Tasks linked through FK_Task_Project; the same Task type is also reachable from
                // Priority.Tasks through a separate association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Task>("TaskItModel.FK_Task_Project", "Task");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Task>("TaskItModel.FK_Task_Project", "Task", value);
                }
            }
        }

		public override string ToString()
		{
			// Returns the field directly, which is null only for an instance whose Name setter
			// never ran.
			return Name;
		}

		public IEnumerable<ProjectNote> Notes
		{
			// Returns the same ProjectNotes object typed as IEnumerable, so callers see no Add or
			// Remove members; a cast back to EntityCollection still reaches them.
			get { return ProjectNotes; }
		}
    }
}
