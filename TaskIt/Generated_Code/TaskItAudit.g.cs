namespace TaskIt.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Represents a row of data from the 'TaskItUser' table.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed class TaskItUser : Entity {
        
        private EntityCollection<ContactNote> _contactNotes;
        
        private EntityCollection<ContextNote> _contextNotes;
        
        private DateTime _createdDate = default(DateTime);
        
        private string _email;
        
        private string _facebookPassword;
        
        private string _facebookUsername;
        
        private string _firstName;
        
        private long _iD = default(long);
        
        private string _lastName;
        
        private DateTime _modifiedDate = default(DateTime);
        
        private string _password;
        
        private EntityCollection<ProjectNote> _projectNotes;
        
        private EntityCollection<TaskNote> _taskNotes;
        
        private string _twitterPassword;
        
        private string _twitterUsername;
        
        private string _username;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskItUser"/> class.
        /// </summary>
        public TaskItUser() {
        }
        
        /// <summary>
        /// Gets the 'ContactNotes' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskItUser_ContactNote", "ID", "UserID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ContactNote> ContactNotes {
            get {
                if ((this._contactNotes == null)) {
                    this._contactNotes = new EntityCollection<ContactNote>(this, "ContactNotes", this.FilterContactNotes, this.AttachContactNotes, this.DetachContactNotes);
                }
                return this._contactNotes;
            }
        }
        
        /// <summary>
        /// Gets the 'ContextNotes' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskItUser_ContextNote", "ID", "UserID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ContextNote> ContextNotes {
            get {
                if ((this._contextNotes == null)) {
                    this._contextNotes = new EntityCollection<ContextNote>(this, "ContextNotes", this.FilterContextNotes, this.AttachContextNotes, this.DetachContextNotes);
                }
                return this._contextNotes;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FacebookPassword' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FacebookPassword {
            get {
                return this._facebookPassword;
            }
            set {
                if ((this._facebookPassword != value)) {
                    this.RaiseDataMemberChanging("FacebookPassword");
                    this.ValidateProperty("FacebookPassword", value);
                    this._facebookPassword = value;
                    this.RaiseDataMemberChanged("FacebookPassword");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FacebookUsername' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FacebookUsername {
            get {
                return this._facebookUsername;
            }
            set {
                if ((this._facebookUsername != value)) {
                    this.RaiseDataMemberChanging("FacebookUsername");
                    this.ValidateProperty("FacebookUsername", value);
                    this._facebookUsername = value;
                    this.RaiseDataMemberChanged("FacebookUsername");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this._firstName;
            }
            set {
                if ((this._firstName != value)) {
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this._iD;
            }
            set {
                if ((this._iD != value)) {
                    this.ValidateProperty("ID", value);
                    this._iD = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this._lastName;
            }
            set {
                if ((this._lastName != value)) {
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ModifiedDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime ModifiedDate {
            get {
                return this._modifiedDate;
            }
            set {
                if ((this._modifiedDate != value)) {
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this._password;
            }
            set {
                if ((this._password != value)) {
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ProjectNotes' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskItUser_ProjectNote", "ID", "UserID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ProjectNote> ProjectNotes {
            get {
                if ((this._projectNotes == null)) {
                    this._projectNotes = new EntityCollection<ProjectNote>(this, "ProjectNotes", this.FilterProjectNotes, this.AttachProjectNotes, this.DetachProjectNotes);
                }
                return this._projectNotes;
            }
        }
        
        /// <summary>
        /// Gets the 'TaskNotes' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskItUser_TaskNote", "ID", "UserID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<TaskNote> TaskNotes {
            get {
                if ((this._taskNotes == null)) {
                    this._taskNotes = new EntityCollection<TaskNote>(this, "TaskNotes", this.FilterTaskNotes, this.AttachTaskNotes, this.DetachTaskNotes);
                }
                return this._taskNotes;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TwitterPassword' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TwitterPassword {
            get {
                return this._twitterPassword;
            }
            set {
                if ((this._twitterPassword != value)) {
                    this.RaiseDataMemberChanging("TwitterPassword");
                    this.ValidateProperty("TwitterPassword", value);
                    this._twitterPassword = value;
                    this.RaiseDataMemberChanged("TwitterPassword");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TwitterUsername' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TwitterUsername {
            get {
                return this._twitterUsername;
            }
            set {
                if ((this._twitterUsername != value)) {
                    this.RaiseDataMemberChanging("TwitterUsername");
                    this.ValidateProperty("TwitterUsername", value);
                    this._twitterUsername = value;
                    this.RaiseDataMemberChanged("TwitterUsername");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Username' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this._username;
            }
            set {
                if ((this._username != value)) {
                    this.RaiseDataMemberChanging("Username");
                    this.ValidateProperty("Username", value);
                    this._username = value;
                    this.RaiseDataMemberChanged("Username");
                }
            }
        }
        
        /// <summary>
        /// Called during an attach operation when the 'ContactNotes' entity has been attached to this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was set.</param>
        private void AttachContactNotes(ContactNote entity) {
            entity.TaskItUser = this;
        }
        
        /// <summary>
        /// Called during a detach operation when the 'ContactNotes' entity has been detached from this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was cleared.</param>
        private void DetachContactNotes(ContactNote entity) {
            entity.TaskItUser = null;
        }
        
        /// <summary>
        /// Called by the 'ContactNotes' entity set when it needs to determine if the child entity is related to this entity.
        /// </summary>
        /// <param name="entity">The entity to determine if it is related to this entity.</param>
        private bool FilterContactNotes(ContactNote entity) {
            return (entity.UserID == this.ID);
        }
        
        /// <summary>
        /// Called during an attach operation when the 'ContextNotes' entity has been attached to this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was set.</param>
        private void AttachContextNotes(ContextNote entity) {
            entity.TaskItUser = this;
        }
        
        /// <summary>
        /// Called during a detach operation when the 'ContextNotes' entity has been detached from this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was cleared.</param>
        private void DetachContextNotes(ContextNote entity) {
            entity.TaskItUser = null;
        }
        
        /// <summary>
        /// Called by the 'ContextNotes' entity set when it needs to determine if the child entity is related to this entity.
        /// </summary>
        /// <param name="entity">The entity to determine if it is related to this entity.</param>
        private bool FilterContextNotes(ContextNote entity) {
            return (entity.UserID == this.ID);
        }
        
        /// <summary>
        /// Called during an attach operation when the 'ProjectNotes' entity has been attached to this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was set.</param>
        private void AttachProjectNotes(ProjectNote entity) {
            entity.TaskItUser = this;
        }
        
        /// <summary>
        /// Called during a detach operation when the 'ProjectNotes' entity has been detached from this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was cleared.</param>
        private void DetachProjectNotes(ProjectNote entity) {
            entity.TaskItUser = null;
        }
        
        /// <summary>
        /// Called by the 'ProjectNotes' entity set when it needs to determine if the child entity is related to this entity.
        /// </summary>
        /// <param name="entity">The entity to determine if it is related to this entity.</param>
        private bool FilterProjectNotes(ProjectNote entity) {
            return (entity.UserID == this.ID);
        }
        
        /// <summary>
        /// Called during an attach operation when the 'TaskNotes' entity has been attached to this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was set.</param>
        private void AttachTaskNotes(TaskNote entity) {
            entity.TaskItUser = this;
        }
        
        /// <summary>
        /// Called during a detach operation when the 'TaskNotes' entity has been detached from this entity.
        /// </summary>
        /// <param name="entity">The entity whose relationship was cleared.</param>
        private void DetachTaskNotes(TaskNote entity) {
            entity.TaskItUser = null;
        }
        
        /// <summary>
        /// Called by the 'TaskNotes' entity set when it needs to determine if the child entity is related to this entity.
        /// </summary>
        /// <param name="entity">The entity to determine if it is related to this entity.</param>
        private bool FilterTaskNotes(TaskNote entity) {
            return (entity.UserID == this.ID);
        }
        
        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An object that represents the identity of this entity.</returns>
        public override object GetIdentity() {
            return this._iD;
        }
        
        /// <summary>
        /// Gets the first and last name separated by a space.
        /// </summary>
        public string FullName {
            get {
                return this.FirstName + " " + this.LastName;
            }
        }
    }
    
    /// <summary>
    /// Represents a row of data from the 'TaskNote' table.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed class TaskNote : Entity {
        
        private DateTime _createdDate = default(DateTime);
        
        private long _iD = default(long);
        
        private EntityRef<Task> _task;
        
        private long _taskID = default(long);
        
        private EntityRef<TaskItUser> _taskItUser;
        
        private string _text;
        
        private long _userID = default(long);

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskNote"/> class.
        /// </summary>
        public TaskNote() {
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this._iD;
            }
            set {
                if ((this._iD != value)) {
                    this.ValidateProperty("ID", value);
                    this._iD = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Task' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_TaskNote", "TaskID", "ID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Task Task {
            get {
                if ((this._task == null)) {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        this._task.Entity = null;
                        previous.TaskNotes.Remove(this);
                    }
                    if ((value != null)) {
                        this.TaskID = value.ID;
                    }
                    else {
                        this.TaskID = default(long);
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.TaskNotes.Add(this);
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public long TaskID {
            get {
                return this._taskID;
            }
            set {
                if ((this._taskID != value)) {
                    this.RaiseDataMemberChanging("TaskID");
                    this.ValidateProperty("TaskID", value);
                    this._taskID = value;
                    this.RaiseDataMemberChanged("TaskID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskItUser' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskItUser_TaskNote", "UserID", "ID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TaskItUser TaskItUser {
            get {
                if ((this._taskItUser == null)) {
                    this._taskItUser = new EntityRef<TaskItUser>(this, "TaskItUser", this.FilterTaskItUser);
                }
                return this._taskItUser.Entity;
            }
            set {
                TaskItUser previous = this.TaskItUser;
                if ((previous != value)) {
                    this.ValidateProperty("TaskItUser", value);
                    if ((previous != null)) {
                        this._taskItUser.Entity = null;
                        previous.TaskNotes.Remove(this);
                    }
                    if ((value != null)) {
                        this.UserID = value.ID;
                    }
                    else {
                        this.UserID = default(long);
                    }
                    this._taskItUser.Entity = value;
                    if ((value != null)) {
                        value.TaskNotes.Add(this);
                    }
                    this.RaisePropertyChanged("TaskItUser");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Text' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this._text;
            }
            set {
                if ((this._text != value)) {
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public long UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// Called by the 'Task' entity set when it needs to determine if the child entity is related to this entity.
        /// </summary>
        /// <param name="entity">The entity to determine if it is related to this entity.</param>
        private bool FilterTask(Task entity) {
            return (entity.ID == this.TaskID);
        }
        
        /// <summary>
        /// Called by the 'TaskItUser' entity set when it needs to determine if the child entity is related to this entity.
        /// </summary>
        /// <param name="entity">The entity to determine if it is related to this entity.</param>
        private bool FilterTaskItUser(TaskItUser entity) {
            return (entity.ID == this.UserID);
        }
        
        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An object that represents the identity of this entity.</returns>
        public override object GetIdentity() {
            return this._iD;
        }
    }
}
