namespace TaskIt.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Project' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class Project : Entity {
        
        private DateTime? _completionDate;
        
        private DateTime _createdDate;
        
        private DateTime? _dueDate;
        
        private long _id;
        
        private DateTime _modifiedDate;
        
        private string _name;
        
        private long? _parentID;
        
        private EntityCollection<ProjectNote> _projectNotes;
        
        private EntityCollection<Task> _tasks;
        
        private long _userID;
        
        public Project() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        public DateTime? CompletionDate {
            get {
                return this._completionDate;
            }
            set {
                if ((this._completionDate != value)) {
                    this.OnCompletionDateChanging(value);
                    this.RaiseDataMemberChanging("CompletionDate");
                    this.ValidateProperty("CompletionDate", value);
                    this._completionDate = value;
                    this.RaiseDataMemberChanged("CompletionDate");
                    this.OnCompletionDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime? DueDate {
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.OnDueDateChanging(value);
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                    this.OnDueDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime ModifiedDate {
            get {
                return this._modifiedDate;
            }
            set {
                if ((this._modifiedDate != value)) {
                    this.OnModifiedDateChanging(value);
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                    this.OnModifiedDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [Required()]
        [StringLength(250)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public long? ParentID {
            get {
                return this._parentID;
            }
            set {
                if ((this._parentID != value)) {
                    this.OnParentIDChanging(value);
                    this.RaiseDataMemberChanging("ParentID");
                    this.ValidateProperty("ParentID", value);
                    this._parentID = value;
                    this.RaiseDataMemberChanged("ParentID");
                    this.OnParentIDChanged();
                }
            }
        }
        
        [Association("Project_ProjectNote", "ID", "ProjectID")]
        [XmlIgnore()]
        public EntityCollection<ProjectNote> ProjectNotes {
            get {
                if ((this._projectNotes == null)) {
                    this._projectNotes = new EntityCollection<ProjectNote>(this, "ProjectNotes", this.FilterProjectNotes, this.AttachProjectNotes, this.DetachProjectNotes);
                }
                return this._projectNotes;
            }
        }
        
        [Association("Project_Task", "ID", "ProjectID")]
        [XmlIgnore()]
        public EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        [DataMemberAttribute()]
        public long UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        partial void OnCreated();
        
        partial void OnCompletionDateChanged();
        
        partial void OnCompletionDateChanging(DateTime? value);
        
        partial void OnCreatedDateChanged();
        
        partial void OnCreatedDateChanging(DateTime value);
        
        partial void OnDueDateChanged();
        
        partial void OnDueDateChanging(DateTime? value);
        
        partial void OnIDChanged();
        
        partial void OnIDChanging(long value);
        
        partial void OnModifiedDateChanged();
        
        partial void OnModifiedDateChanging(DateTime value);
        
        partial void OnNameChanged();
        
        partial void OnNameChanging(string value);
        
        partial void OnParentIDChanged();
        
        partial void OnParentIDChanging(long? value);
        
        partial void OnUserIDChanged();
        
        partial void OnUserIDChanging(long value);
        
        private void AttachProjectNotes(ProjectNote entity) {
            entity.Project = this;
        }
        
        private void DetachProjectNotes(ProjectNote entity) {
            entity.Project = null;
        }
        
        private bool FilterProjectNotes(ProjectNote entity) {
            return (entity.ProjectID == this.ID);
        }
        
        private void AttachTasks(Task entity) {
            entity.Project = this;
        }
        
        private void DetachTasks(Task entity) {
            entity.Project = null;
        }
        
        private bool FilterTasks(Task entity) {
            return (entity.ProjectID == this.ID);
        }
        
        /// <summary>
        /// Returns the value that uniquely identifies this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Returns the display name.
        /// </summary>
        /// <returns>The entity name.</returns>
        public override string ToString() {
            return this.Name;
        }
        
        /// <summary>
        /// Gets the set of notes for this project.
        /// </summary>
        public IEnumerable<ProjectNote> Notes {
            get {
                return this.ProjectNotes;
            }
        }
    }
    
    /// <summary>
    /// The 'ProjectNote' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class ProjectNote : Entity {
        
        private DateTime _createdDate;
        
        private long _id;
        
        private EntityRef<Project> _project;
        
        private long _projectID;
        
        private EntityRef<TaskItUser> _taskItUser;
        
        private string _text;
        
        private long _userID;
        
        public ProjectNote() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        public DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [Association("Project_ProjectNote", "ProjectID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Project Project {
            get {
                if ((this._project == null)) {
                    this._project = new EntityRef<Project>(this, "Project", this.FilterProject);
                }
                return this._project.Entity;
            }
            set {
                Project previous = this.Project;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("Project", value);
                    if ((previous != null)) {
                        this._project.Entity = null;
                        previous.ProjectNotes.Remove(this);
                    }
                    if ((value != null)) {
                        this.ProjectID = value.ID;
                    }
                    else {
                        this.ProjectID = default(long);
                    }
                    this._project.Entity = value;
                    if ((value != null)) {
                        value.ProjectNotes.Add(this);
                    }
                    this.RaisePropertyChanged("Project");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long ProjectID {
            get {
                return this._projectID;
            }
            set {
                if ((this._projectID != value)) {
                    this.OnProjectIDChanging(value);
                    this.RaiseDataMemberChanging("ProjectID");
                    this.ValidateProperty("ProjectID", value);
                    this._projectID = value;
                    this.RaiseDataMemberChanged("ProjectID");
                    this.OnProjectIDChanged();
                }
            }
        }
        
        [Association("TaskItUser_ProjectNote", "UserID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public TaskItUser TaskItUser {
            get {
                if ((this._taskItUser == null)) {
                    this._taskItUser = new EntityRef<TaskItUser>(this, "TaskItUser", this.FilterTaskItUser);
                }
                return this._taskItUser.Entity;
            }
            set {
                TaskItUser previous = this.TaskItUser;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("TaskItUser", value);
                    if ((previous != null)) {
                        this._taskItUser.Entity = null;
                        previous.ProjectNotes.Remove(this);
                    }
                    if ((value != null)) {
                        this.UserID = value.ID;
                    }
                    else {
                        this.UserID = default(long);
                    }
                    this._taskItUser.Entity = value;
                    if ((value != null)) {
                        value.ProjectNotes.Add(this);
                    }
                    this.RaisePropertyChanged("TaskItUser");
                }
            }
        }
        
        [DataMemberAttribute()]
        [Required()]
        [StringLength(5000)]
        public string Text {
            get {
                return this._text;
            }
            set {
                if ((this._text != value)) {
                    this.OnTextChanging(value);
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                    this.OnTextChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        partial void OnCreated();
        
        partial void OnCreatedDateChanged();
        
        partial void OnCreatedDateChanging(DateTime value);
        
        partial void OnIDChanged();
        
        partial void OnIDChanging(long value);
        
        partial void OnProjectIDChanged();
        
        partial void OnProjectIDChanging(long value);
        
        partial void OnTextChanged();
        
        partial void OnTextChanging(string value);
        
        partial void OnUserIDChanged();
        
        partial void OnUserIDChanging(long value);
        
        private bool FilterProject(Project entity) {
            return (entity.ID == this.ProjectID);
        }
        
        private bool FilterTaskItUser(TaskItUser entity) {
            return (entity.ID == this.UserID);
        }
        
        /// <summary>
        /// Returns the value that uniquely identifies this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class Task : Entity {
        
        private DateTime? _completionDate;
        
        private EntityRef<Contact> _contact;
        
        private long _contactID;
        
        private EntityRef<Context> _context;
        
        private long _contextID;
        
        private DateTime _createdDate;
        
        private string _description;
        
        private DateTime? _dueDate;
        
        private long _id;
        
        private DateTime _modifiedDate;
        
        private string _name;
        
        private EntityRef<Priority> _priority;
        
        private long _priorityID;
        
        private EntityRef<Project> _project;
        
        private long _projectID;
        
        private EntityRef<TaskCategory> _taskCategory;
        
        private long _taskCategoryID;
        
        private EntityCollection<TaskNote> _taskNotes;
        
        private long _userID;
        
        public Task() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        public DateTime? CompletionDate {
            get {
                return this._completionDate;
            }
            set {
                if ((this._completionDate != value)) {
                    this.OnCompletionDateChanging(value);
                    this.RaiseDataMemberChanging("CompletionDate");
                    this.ValidateProperty("CompletionDate", value);
                    this._completionDate = value;
                    this.RaiseDataMemberChanged("CompletionDate");
                    this.OnCompletionDateChanged();
                }
            }
        }
        
        [Association("Contact_Task", "ContactID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Contact Contact {
            get {
                if ((this._contact == null)) {
                    this._contact = new EntityRef<Contact>(this, "Contact", this.FilterContact);
                }
                return this._contact.Entity;
            }
            set {
                Contact previous = this.Contact;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("Contact", value);
                    if ((previous != null)) {
                        this._contact.Entity = null;
                        previous.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        this.ContactID = value.ID;
                    }
                    else {
                        this.ContactID = default(long);
                    }
                    this._contact.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("Contact");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long ContactID {
            get {
                return this._contactID;
            }
            set {
                if ((this._contactID != value)) {
                    this.OnContactIDChanging(value);
                    this.RaiseDataMemberChanging("ContactID");
                    this.ValidateProperty("ContactID", value);
                    this._contactID = value;
                    this.RaiseDataMemberChanged("ContactID");
                    this.OnContactIDChanged();
                }
            }
        }
        
        [Association("Context_Task", "ContextID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Context Context {
            get {
                if ((this._context == null)) {
                    this._context = new EntityRef<Context>(this, "Context", this.FilterContext);
                }
                return this._context.Entity;
            }
            set {
                Context previous = this.Context;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("Context", value);
                    if ((previous != null)) {
                        this._context.Entity = null;
                        previous.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        this.ContextID = value.ID;
                    }
                    else {
                        this.ContextID = default(long);
                    }
                    this._context.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("Context");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long ContextID {
            get {
                return this._contextID;
            }
            set {
                if ((this._contextID != value)) {
                    this.OnContextIDChanging(value);
                    this.RaiseDataMemberChanging("ContextID");
                    this.ValidateProperty("ContextID", value);
                    this._contextID = value;
                    this.RaiseDataMemberChanged("ContextID");
                    this.OnContextIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(1000)]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime? DueDate {
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.OnDueDateChanging(value);
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                    this.OnDueDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime ModifiedDate {
            get {
                return this._modifiedDate;
            }
            set {
                if ((this._modifiedDate != value)) {
                    this.OnModifiedDateChanging(value);
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                    this.OnModifiedDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [Required()]
        [StringLength(250)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [Association("Priority_Task", "PriorityID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Priority Priority {
            get {
                if ((this._priority == null)) {
                    this._priority = new EntityRef<Priority>(this, "Priority", this.FilterPriority);
                }
                return this._priority.Entity;
            }
            set {
                Priority previous = this.Priority;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("Priority", value);
                    if ((previous != null)) {
                        this._priority.Entity = null;
                        previous.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        this.PriorityID = value.ID;
                    }
                    else {
                        this.PriorityID = default(long);
                    }
                    this._priority.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("Priority");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.OnPriorityIDChanging(value);
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                    this.OnPriorityIDChanged();
                }
            }
        }
        
        [Association("Project_Task", "ProjectID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Project Project {
            get {
                if ((this._project == null)) {
                    this._project = new EntityRef<Project>(this, "Project", this.FilterProject);
                }
                return this._project.Entity;
            }
            set {
                Project previous = this.Project;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("Project", value);
                    if ((previous != null)) {
                        this._project.Entity = null;
                        previous.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        this.ProjectID = value.ID;
                    }
                    else {
                        this.ProjectID = default(long);
                    }
                    this._project.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("Project");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long ProjectID {
            get {
                return this._projectID;
            }
            set {
                if ((this._projectID != value)) {
                    this.OnProjectIDChanging(value);
                    this.RaiseDataMemberChanging("ProjectID");
                    this.ValidateProperty("ProjectID", value);
                    this._projectID = value;
                    this.RaiseDataMemberChanged("ProjectID");
                    this.OnProjectIDChanged();
                }
            }
        }
        
        [Association("TaskCategory_Task", "TaskCategoryID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public TaskCategory TaskCategory {
            get {
                if ((this._taskCategory == null)) {
                    this._taskCategory = new EntityRef<TaskCategory>(this, "TaskCategory", this.FilterTaskCategory);
                }
                return this._taskCategory.Entity;
            }
            set {
                TaskCategory previous = this.TaskCategory;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("TaskCategory", value);
                    if ((previous != null)) {
                        this._taskCategory.Entity = null;
                        previous.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        this.TaskCategoryID = value.ID;
                    }
                    else {
                        this.TaskCategoryID = default(long);
                    }
                    this._taskCategory.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("TaskCategory");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public long TaskCategoryID {
            get {
                return this._taskCategoryID;
            }
            set {
                if ((this._taskCategoryID != value)) {
                    this.OnTaskCategoryIDChanging(value);
                    this.RaiseDataMemberChanging("TaskCategoryID");
                    this.ValidateProperty("TaskCategoryID", value);
                    this._taskCategoryID = value;
                    this.RaiseDataMemberChanged("TaskCategoryID");
                    this.OnTaskCategoryIDChanged();
                }
            }
        }
        
        [Association("Task_TaskNote", "ID", "TaskID")]
        [XmlIgnore()]
        public EntityCollection<TaskNote> TaskNotes {
            get {
                if ((this._taskNotes == null)) {
                    this._taskNotes = new EntityCollection<TaskNote>(this, "TaskNotes", this.FilterTaskNotes, this.AttachTaskNotes, this.DetachTaskNotes);
                }
                return this._taskNotes;
            }
        }
        
        [DataMemberAttribute()]
        public long UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        partial void OnCreated();
        
        partial void OnCompletionDateChanged();
        
        partial void OnCompletionDateChanging(DateTime? value);
        
        partial void OnContactIDChanged();
        
        partial void OnContactIDChanging(long value);
        
        partial void OnContextIDChanged();
        
        partial void OnContextIDChanging(long value);
        
        partial void OnCreatedDateChanged();
        
        partial void OnCreatedDateChanging(DateTime value);
        
        partial void OnDescriptionChanged();
        
        partial void OnDescriptionChanging(string value);
        
        partial void OnDueDateChanged();
        
        partial void OnDueDateChanging(DateTime? value);
        
        partial void OnIDChanged();
        
        partial void OnIDChanging(long value);
        
        partial void OnModifiedDateChanged();
        
        partial void OnModifiedDateChanging(DateTime value);
        
        partial void OnNameChanged();
        
        partial void OnNameChanging(string value);
        
        partial void OnPriorityIDChanged();
        
        partial void OnPriorityIDChanging(long value);
        
        partial void OnProjectIDChanged();
        
        partial void OnProjectIDChanging(long value);
        
        partial void OnTaskCategoryIDChanged();
        
        partial void OnTaskCategoryIDChanging(long value);
        
        partial void OnUserIDChanged();
        
        partial void OnUserIDChanging(long value);
        
        private bool FilterContact(Contact entity) {
            return (entity.ID == this.ContactID);
        }
        
        private bool FilterContext(Context entity) {
            return (entity.ID == this.ContextID);
        }
        
        private bool FilterPriority(Priority entity) {
            return (entity.ID == this.PriorityID);
        }
        
        private bool FilterProject(Project entity) {
            return (entity.ID == this.ProjectID);
        }
        
        private bool FilterTaskCategory(TaskCategory entity) {
            return (entity.ID == this.TaskCategoryID);
        }
        
        private void AttachTaskNotes(TaskNote entity) {
            entity.Task = this;
        }
        
        private void DetachTaskNotes(TaskNote entity) {
            entity.Task = null;
        }
        
        private bool FilterTaskNotes(TaskNote entity) {
            return (entity.TaskID == this.ID);
        }
        
        /// <summary>
        /// Returns the value that uniquely identifies this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Returns the display name.
        /// </summary>
        /// <returns>The entity name.</returns>
        public override string ToString() {
            return this.Name;
        }
        
        /// <summary>
        /// Gets whether or not this task is complete.
        /// </summary>
        public bool IsComplete {
            get {
                return this.CompletionDate.HasValue;
            }
        }
        
        /// <summary>
        /// Gets the set of notes for this task.
        /// </summary>
        public IEnumerable<TaskNote> Notes {
            get {
                return this.TaskNotes;
            }
        }
    }
    
    /// <summary>
    /// The 'TaskCategory' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class TaskCategory : Entity {
        
        private long _id;
        
        private string _name;
        
        private EntityCollection<Task> _tasks;
        
        public TaskCategory() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [Required()]
        [StringLength(50)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [Association("TaskCategory_Task", "ID", "TaskCategoryID")]
        [XmlIgnore()]
        public EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        partial void OnCreated();
        
        partial void OnIDChanged();
        
        partial void OnIDChanging(long value);
        
        partial void OnNameChanged();
        
        partial void OnNameChanging(string value);
        
        private void AttachTasks(Task entity) {
            entity.TaskCategory = this;
        }
        
        private void DetachTasks(Task entity) {
            entity.TaskCategory = null;
        }
        
        private bool FilterTasks(Task entity) {
            return (entity.TaskCategoryID == this.ID);
        }
        
        /// <summary>
        /// Returns the value that uniquely identifies this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Returns the display name.
        /// </summary>
        /// <returns>The entity name.</returns>
        public override string ToString() {
            return this.Name;
        }
    }
}
