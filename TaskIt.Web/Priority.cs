/*
 * Defines the Priority entity that Entity Framework materializes and tracks for the TaskItModel
 * conceptual model. Scalar values live in private fields, and each setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged so the object context that owns the entity can
 * record the change. Related Priority and Task objects are not stored on the instance; each
 * navigation property asks the inherited RelationshipManager for the named end of its association.
 */
namespace TaskIt.Web {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using TaskIt.Web.Models;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="Priority")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Priority : EntityObject {

        private long _ID;

        private string _Name;

        /// <summary>
        /// Create a new Priority object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Priority CreatePriority(long id, string name) {
            // Sets only the non-nullable scalars, and does so through their public setters so that
            // validation and change notifications run. With an id of 0 the ID setter sees no
            // change from the default and raises nothing; a null name throws from the Name setter.
            return new Priority() {
                ID = id, 
                Name = name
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
                // Assigning the key already held is a no-op: no notification is raised and the
                // field is not rewritten.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                // The false argument marks Name as non-nullable, so a null value throws after
                // ReportPropertyChanging has run but before the field or ReportPropertyChanged is
                // touched. Unlike ID, this setter reports a change even when the same string is
                // assigned again.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Priority_Priority1", "Priority1")]
        public Priority Priority1 {
            get {
                // Priority1 and Priority2 both use the self-referencing FK_Priority_Priority1
                // association and differ only in the end they read, Priority1 here versus
                // Priority. Value is null when no related Priority is attached to this end.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority1").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority1").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Priority> Priority1Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority1");
            }
            set {
                // A null assignment is ignored and leaves the current reference object in place; a
                // non-null one is registered with the relationship manager for the Priority1 end.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Priority_Priority1", "Priority")]
        public Priority Priority2 {
            get {
                // Reads the Priority end, the opposite side of the association that Priority1
                // reads, so both properties describe links between Priority rows of the same
                // association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Priority> Priority2Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Priority>("TaskItModel.FK_Priority_Priority1", "Priority", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Task_Priority", "Task")]
        public EntityCollection<Task> Tasks {
            get {
                // Returns the relationship manager's collection for the Task end of
                // FK_Task_Priority; the setter ignores null and otherwise initializes that end
                // with the given collection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Task>("TaskItModel.FK_Task_Priority", "Task");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Task>("TaskItModel.FK_Task_Priority", "Task", value);
                }
            }
        }

		public override string ToString()
		{
			// Returns the field directly, so an instance built with new Priority() and never given
			// a name yields null, because only the setter rejects null.
			return Name;
		}
    }
}
