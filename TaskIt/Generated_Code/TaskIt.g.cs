namespace TaskIt.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Contact' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class Contact : Entity
    {
        private EntityCollection<ContactNote> _contactNotes;
        private DateTime _createdDate;
        private string _email;
        private long _id;
        private DateTime _modifiedDate;
        private string _name;
        private EntityCollection<Task> _tasks;
        private long _userID;
        private string _username;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        partial void OnCreatedDateChanging(DateTime value);
        partial void OnCreatedDateChanged();

        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();

        partial void OnIDChanging(long value);
        partial void OnIDChanged();

        partial void OnModifiedDateChanging(DateTime value);
        partial void OnModifiedDateChanged();

        partial void OnNameChanging(string value);
        partial void OnNameChanged();

        partial void OnUserIDChanging(long value);
        partial void OnUserIDChanged();

        partial void OnUsernameChanging(string value);
        partial void OnUsernameChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Contact"/> class.
        /// </summary>
        public Contact()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ContactNotes' value.
        /// </summary>
        [Association("Contact_ContactNote", "ID", "ContactID")]
        [XmlIgnore()]
        public EntityCollection<ContactNote> ContactNotes
        {
            get
            {
                if ((this._contactNotes == null))
                {
                    this._contactNotes = new EntityCollection<ContactNote>(this, "ContactNotes", this.FilterContactNotes, this.AttachContactNotes, this.DetachContactNotes);
                }
                return this._contactNotes;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if ((this._createdDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ModifiedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                if ((this._modifiedDate != value))
                {
                    this.OnModifiedDateChanging(value);
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                    this.OnModifiedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tasks' value.
        /// </summary>
        [Association("Contact_Task", "ID", "ContactID")]
        [XmlIgnore()]
        public EntityCollection<Task> Tasks
        {
            get
            {
                if ((this._tasks == null))
                {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((this._userID != value))
                {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Username' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Username
        {
            get
            {
                return this._username;
            }
            set
            {
                if ((this._username != value))
                {
                    this.OnUsernameChanging(value);
                    this.RaiseDataMemberChanging("Username");
                    this.ValidateProperty("Username", value);
                    this._username = value;
                    this.RaiseDataMemberChanged("Username");
                    this.OnUsernameChanged();
                }
            }
        }
        
        private void AttachContactNotes(ContactNote entity)
        {
            entity.Contact = this;
        }
        
        private void DetachContactNotes(ContactNote entity)
        {
            entity.Contact = null;
        }
        
        private bool FilterContactNotes(ContactNote entity)
        {
            return (entity.ContactID == this.ID);
        }
        
        private void AttachTasks(Task entity)
        {
            entity.Contact = this;
        }
        
        private void DetachTasks(Task entity)
        {
            entity.Contact = null;
        }
        
        private bool FilterTasks(Task entity)
        {
            return (entity.ContactID == this.ID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
        
        /// <summary>
        /// Returns the user-friendly string for this instance.
        /// </summary>
        /// <returns>The user-friendly string for this instance.</returns>
        public override string ToString()
        {
            return this.Name;
        }
        
        /// <summary>
        /// Gets the 'Notes' value.
        /// </summary>
        public IEnumerable<ContactNote> Notes
        {
            get
            {
                return this.ContactNotes;
            }
        }
    }

    /// <summary>
    /// The 'ContactNote' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class ContactNote : Entity
    {
        private EntityRef<Contact> _contact;
        private long _contactID;
        private DateTime _createdDate;
        private long _id;
        private EntityRef<TaskItUser> _taskItUser;
        private string _text;
        private long _userID;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        partial void OnContactChanging(Contact value);
        partial void OnContactChanged();

        partial void OnContactIDChanging(long value);
        partial void OnContactIDChanged();

        partial void OnCreatedDateChanging(DateTime value);
        partial void OnCreatedDateChanged();

        partial void OnIDChanging(long value);
        partial void OnIDChanged();

        partial void OnTaskItUserChanging(TaskItUser value);
        partial void OnTaskItUserChanged();

        partial void OnTextChanging(string value);
        partial void OnTextChanged();

        partial void OnUserIDChanging(long value);
        partial void OnUserIDChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactNote"/> class.
        /// </summary>
        public ContactNote()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Contact' value.
        /// </summary>
        [Association("Contact_ContactNote", "ContactID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Contact Contact
        {
            get
            {
                if ((this._contact == null))
                {
                    this._contact = new EntityRef<Contact>(this, "Contact", this.FilterContact);
                }
                return this._contact.Entity;
            }
            set
            {
                Contact previous = this.Contact;
                if ((previous != value))
                {
                    this.OnContactChanging(value);
                    this.ValidateProperty("Contact", value);
                    if ((previous != null))
                    {
                        this._contact.Entity = null;
                        previous.ContactNotes.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ContactID = value.ID;
                    }
                    else
                    {
                        this.ContactID = default(long);
                    }
                    this._contact.Entity = value;
                    if ((value != null))
                    {
                        value.ContactNotes.Add(this);
                    }
                    this.RaisePropertyChanged("Contact");
                    this.OnContactChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ContactID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public long ContactID
        {
            get
            {
                return this._contactID;
            }
            set
            {
                if ((this._contactID != value))
                {
                    this.OnContactIDChanging(value);
                    this.RaiseDataMemberChanging("ContactID");
                    this.ValidateProperty("ContactID", value);
                    this._contactID = value;
                    this.RaiseDataMemberChanged("ContactID");
                    this.OnContactIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if ((this._createdDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskItUser' value.
        /// </summary>
        [Association("TaskItUser_ContactNote", "UserID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public TaskItUser TaskItUser
        {
            get
            {
                if ((this._taskItUser == null))
                {
                    this._taskItUser = new EntityRef<TaskItUser>(this, "TaskItUser", this.FilterTaskItUser);
                }
                return this._taskItUser.Entity;
            }
            set
            {
                TaskItUser previous = this.TaskItUser;
                if ((previous != value))
                {
                    this.OnTaskItUserChanging(value);
                    this.ValidateProperty("TaskItUser", value);
                    if ((previous != null))
                    {
                        this._taskItUser.Entity = null;
                        previous.ContactNotes.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.UserID = value.ID;
                    }
                    else
                    {
                        this.UserID = default(long);
                    }
                    this._taskItUser.Entity = value;
                    if ((value != null))
                    {
                        value.ContactNotes.Add(this);
                    }
                    this.RaisePropertyChanged("TaskItUser");
                    this.OnTaskItUserChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Text' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(5000)]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                if ((this._text != value))
                {
                    this.OnTextChanging(value);
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                    this.OnTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((this._userID != value))
                {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        private bool FilterContact(Contact entity)
        {
            return (entity.ID == this.ContactID);
        }
        
        private bool FilterTaskItUser(TaskItUser entity)
        {
            return (entity.ID == this.UserID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }

    /// <summary>
    /// The 'Context' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class Context : Entity
    {
        private EntityCollection<ContextNote> _contextNotes;
        private DateTime _createdDate;
        private long _id;
        private DateTime _modifiedDate;
        private string _name;
        private EntityCollection<Task> _tasks;
        private long _userID;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        partial void OnCreatedDateChanging(DateTime value);
        partial void OnCreatedDateChanged();

        partial void OnIDChanging(long value);
        partial void OnIDChanged();

        partial void OnModifiedDateChanging(DateTime value);
        partial void OnModifiedDateChanged();

        partial void OnNameChanging(string value);
        partial void OnNameChanged();

        partial void OnUserIDChanging(long value);
        partial void OnUserIDChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Context"/> class.
        /// </summary>
        public Context()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ContextNotes' value.
        /// </summary>
        [Association("Context_ContextNote", "ID", "ContextID")]
        [XmlIgnore()]
        public EntityCollection<ContextNote> ContextNotes
        {
            get
            {
                if ((this._contextNotes == null))
                {
                    this._contextNotes = new EntityCollection<ContextNote>(this, "ContextNotes", this.FilterContextNotes, this.AttachContextNotes, this.DetachContextNotes);
                }
                return this._contextNotes;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if ((this._createdDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ModifiedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                if ((this._modifiedDate != value))
                {
                    this.OnModifiedDateChanging(value);
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                    this.OnModifiedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tasks' value.
        /// </summary>
        [Association("Context_Task", "ID", "ContextID")]
        [XmlIgnore()]
        public EntityCollection<Task> Tasks
        {
            get
            {
                if ((this._tasks == null))
                {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((this._userID != value))
                {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        private void AttachContextNotes(ContextNote entity)
        {
            entity.Context = this;
        }
        
        private void DetachContextNotes(ContextNote entity)
        {
            entity.Context = null;
        }
        
        private bool FilterContextNotes(ContextNote entity)
        {
            return (entity.ContextID == this.ID);
        }
        
        private void AttachTasks(Task entity)
        {
            entity.Context = this;
        }
        
        private void DetachTasks(Task entity)
        {
            entity.Context = null;
        }
        
        private bool FilterTasks(Task entity)
        {
            return (entity.ContextID == this.ID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
        
        /// <summary>
        /// Returns the user-friendly string for this instance.
        /// </summary>
        /// <returns>The user-friendly string for this instance.</returns>
        public override string ToString()
        {
            return this.Name;
        }
        
        /// <summary>
        /// Gets the 'Notes' value.
        /// </summary>
        public IEnumerable<ContextNote> Notes
        {
            get
            {
                return this.ContextNotes;
            }
        }
    }

    /// <summary>
    /// The 'ContextNote' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class ContextNote : Entity
    {
        private EntityRef<Context> _context;
        private long _contextID;
        private DateTime _createdDate;
        private long _id;
        private EntityRef<TaskItUser> _taskItUser;
        private string _text;
        private long _userID;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        partial void OnContextChanging(Context value);
        partial void OnContextChanged();

        partial void OnContextIDChanging(long value);
        partial void OnContextIDChanged();

        partial void OnCreatedDateChanging(DateTime value);
        partial void OnCreatedDateChanged();

        partial void OnIDChanging(long value);
        partial void OnIDChanged();

        partial void OnTaskItUserChanging(TaskItUser value);
        partial void OnTaskItUserChanged();

        partial void OnTextChanging(string value);
        partial void OnTextChanged();

        partial void OnUserIDChanging(long value);
        partial void OnUserIDChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ContextNote"/> class.
        /// </summary>
        public ContextNote()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Context' value.
        /// </summary>
        [Association("Context_ContextNote", "ContextID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Context Context
        {
            get
            {
                if ((this._context == null))
                {
                    this._context = new EntityRef<Context>(this, "Context", this.FilterContext);
                }
                return this._context.Entity;
            }
            set
            {
                Context previous = this.Context;
                if ((previous != value))
                {
                    this.OnContextChanging(value);
                    this.ValidateProperty("Context", value);
                    if ((previous != null))
                    {
                        this._context.Entity = null;
                        previous.ContextNotes.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ContextID = value.ID;
                    }
                    else
                    {
                        this.ContextID = default(long);
                    }
                    this._context.Entity = value;
                    if ((value != null))
                    {
                        value.ContextNotes.Add(this);
                    }
                    this.RaisePropertyChanged("Context");
                    this.OnContextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ContextID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public long ContextID
        {
            get
            {
                return this._contextID;
            }
            set
            {
                if ((this._contextID != value))
                {
                    this.OnContextIDChanging(value);
                    this.RaiseDataMemberChanging("ContextID");
                    this.ValidateProperty("ContextID", value);
                    this._contextID = value;
                    this.RaiseDataMemberChanged("ContextID");
                    this.OnContextIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        [DataMember()]
        public DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if ((this._createdDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskItUser' value.
        /// </summary>
        [Association("TaskItUser_ContextNote", "UserID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public TaskItUser TaskItUser
        {
            get
            {
                if ((this._taskItUser == null))
                {
                    this._taskItUser = new EntityRef<TaskItUser>(this, "TaskItUser", this.FilterTaskItUser);
                }
                return this._taskItUser.Entity;
            }
            set
            {
                TaskItUser previous = this.TaskItUser;
                if ((previous != value))
                {
                    this.OnTaskItUserChanging(value);
                    this.ValidateProperty("TaskItUser", value);
                    if ((previous != null))
                    {
                        this._taskItUser.Entity = null;
                        previous.ContextNotes.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.UserID = value.ID;
                    }
                    else
                    {
                        this.UserID = default(long);
                    }
                    this._taskItUser.Entity = value;
                    if ((value != null))
                    {
                        value.ContextNotes.Add(this);
                    }
                    this.RaisePropertyChanged("TaskItUser");
                    this.OnTaskItUserChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Text' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(5000)]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                if ((this._text != value))
                {
                    this.OnTextChanging(value);
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                    this.OnTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((this._userID != value))
                {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        private bool FilterContext(Context entity)
        {
            return (entity.ID == this.ContextID);
        }
        
        private bool FilterTaskItUser(TaskItUser entity)
        {
            return (entity.ID == this.UserID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }

    /// <summary>
    /// The 'Priority' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TaskIt.Web")]
    public sealed partial class Priority : Entity
    {
        private long _id;
        private string _name;
        private EntityRef<Priority> _priority1;
        private EntityRef<Priority> _priority2;
        private EntityCollection<Task> _tasks;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        partial void OnIDChanging(long value);
        partial void OnIDChanged();

        partial void OnNameChanging(string value);
        partial void OnNameChanged();

        partial void OnPriority1Changing(Priority value);
        partial void OnPriority1Changed();

        partial void OnPriority2Changing(Priority value);
        partial void OnPriority2Changed();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Priority"/> class.
        /// </summary>
        public Priority()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(20)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority1' value.
        /// </summary>
        [Association("Priority_Priority", "ID", "ID")]
        [XmlIgnore()]
        public Priority Priority1
        {
            get
            {
                if ((this._priority1 == null))
                {
                    this._priority1 = new EntityRef<Priority>(this, "Priority1", this.FilterPriority1);
                }
                return this._priority1.Entity;
            }
            set
            {
                Priority previous = this.Priority1;
                if ((previous != value))
                {
                    this.OnPriority1Changing(value);
                    this.ValidateProperty("Priority1", value);
                    if ((previous != null))
                    {
                        this._priority1.Entity = null;
                        previous.Priority2 = null;
                    }
                    this._priority1.Entity = value;
                    if ((value != null))
                    {
                        value.Priority2 = this;
                    }
                    this.RaisePropertyChanged("Priority1");
                    this.OnPriority1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority2' value.
        /// </summary>
        [Association("Priority_Priority", "ID", "ID", IsForeignKey=true)]
        [XmlIgnore()]
        public Priority Priority2
        {
            get
            {
                if ((this._priority2 == null))
                {
                    this._priority2 = new EntityRef<Priority>(this, "Priority2", this.FilterPriority2);
                }
                return this._priority2.Entity;
            }
            set
            {
                Priority previous = this.Priority2;
                if ((previous != value))
                {
                    this.OnPriority2Changing(value);
                    this.ValidateProperty("Priority2", value);
                    if ((previous != null))
                    {
                        this._priority2.Entity = null;
                        previous.Priority1 = null;
                    }
                    if ((value != null))
                    {
                        this.ID = value.ID;
                    }
                    else
                    {
                        this.ID = default(long);
                    }
                    this._priority2.Entity = value;
                    if ((value != null))
                    {
                        value.Priority1 = this;
                    }
                    this.RaisePropertyChanged("Priority2");
                    this.OnPriority2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tasks' value.
        /// </summary>
        [Association("Priority_Task", "ID", "PriorityID")]
        [XmlIgnore()]
        public EntityCollection<Task> Tasks
        {
            get
            {
                if ((this._tasks == null))
                {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        private bool FilterPriority1(Priority entity)
        {
            return (entity.ID == this.ID);
        }
        
        private bool FilterPriority2(Priority entity)
        {
            return (entity.ID == this.ID);
        }
        
        private void AttachTasks(Task entity)
        {
            entity.Priority = this;
        }
        
        private void DetachTasks(Task entity)
        {
            entity.Priority = null;
        }
        
        private bool FilterTasks(Task entity)
        {
            return (entity.PriorityID == this.ID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
        
        /// <summary>
        /// Returns the user-friendly string for this instance.
        /// </summary>
        /// <returns>The user-friendly string for this instance.</returns>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
