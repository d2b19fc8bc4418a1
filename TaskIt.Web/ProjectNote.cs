/*
 * Defines the ProjectNote entity, a text note linked to a project and to a user and stamped with a
 * creation time, mapped to the TaskItModel conceptual model. Each scalar setter reports its change
 * to the Entity Framework tracker. The Project and TaskItUser properties resolve through the
 * inherited RelationshipManager using the FK_ProjectNote_Project and FK_ProjectNote_User
 * associations. The ProjectID and UserID scalars and the matching navigation properties are
 * separate members, and this class copies no value from one to the other.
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
    [EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="ProjectNote")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class ProjectNote : EntityObject {

        private long _ID;

        private string _Text;

        private long _ProjectID;

        private long _UserID;

        private System.DateTime _CreatedDate;

        /// <summary>
        /// Create a new ProjectNote object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        /// <param name="projectID">Initial value of the ProjectID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="createdDate">Initial value of the CreatedDate property.</param>
        public static ProjectNote CreateProjectNote(long id, string text, long projectID, long userID, System.DateTime createdDate) {
            // Sets every scalar, since none of this entity's fields are nullable. A null text
            // throws from the Text setter, and an id of 0 leaves ID untouched with no
            // notifications.
            return new ProjectNote() {
                ID = id, 
                Text = text, 
                ProjectID = projectID, 
                UserID = userID, 
                CreatedDate = createdDate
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
                // Reassigning the current key is skipped, so no change is reported; the other
                // setters report even when the value is unchanged.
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
        public string Text {
            get {
                return _Text;
            }
            set {
                this.ReportPropertyChanging("Text");
                // The false argument marks Text as required: a null string throws after the
                // changing notification has been raised, while an empty string is accepted.
                this._Text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Text");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ProjectID {
            get {
                return _ProjectID;
            }
            set {
                this.ReportPropertyChanging("ProjectID");
                // ProjectID is a plain long; this setter does not touch the Project navigation
                // property below.
                this._ProjectID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProjectID");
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_ProjectNote_Project", "Project")]
        public Project Project {
            get {
                // Value is null while no Project is attached to this end; assigning through the
                // setter changes the relationship, not the ProjectID field.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Project>("TaskItModel.FK_ProjectNote_Project", "Project").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Project>("TaskItModel.FK_ProjectNote_Project", "Project").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Project> ProjectReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Project>("TaskItModel.FK_ProjectNote_Project", "Project");
            }
            set {
                // A null assignment is ignored rather than clearing the reference; a non-null one
                // is registered for the Project end.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Project>("TaskItModel.FK_ProjectNote_Project", "Project", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_ProjectNote_User", "TaskItUser")]
        public TaskItUser TaskItUser {
            get {
                // Resolves the user through FK_ProjectNote_User, separately from the UserID
                // scalar, which this getter neither reads nor updates.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TaskItUser>("TaskItModel.FK_ProjectNote_User", "TaskItUser").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TaskItUser>("TaskItModel.FK_ProjectNote_User", "TaskItUser").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TaskItUser> TaskItUserReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TaskItUser>("TaskItModel.FK_ProjectNote_User", "TaskItUser");
            }
            set {
                // Follows the same null rule as ProjectReference: null is ignored rather than
                // clearing the user reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TaskItUser>("TaskItModel.FK_ProjectNote_User", "TaskItUser", value);
                }
            }
        }
    }
}
