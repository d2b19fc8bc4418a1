using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaskIt.Web.Models
{
    #region 实体类型
    
    /// <summary>
    /// 任务
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="Task")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Task : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建 Task 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="name">Name 属性的初始值。</param>
        /// <param name="projectID">ProjectID 属性的初始值。</param>
        /// <param name="contactID">ContactID 属性的初始值。</param>
        /// <param name="contextID">ContextID 属性的初始值。</param>
        /// <param name="userID">UserID 属性的初始值。</param>
        /// <param name="taskCategoryID">TaskCategoryID 属性的初始值。</param>
        /// <param name="priorityID">PriorityID 属性的初始值。</param>
        /// <param name="createdDate">CreatedDate 属性的初始值。</param>
        /// <param name="modifiedDate">ModifiedDate 属性的初始值。</param>
        public static Task CreateTask(global::System.Int64 id, global::System.String name, global::System.Int64 projectID, global::System.Int64 contactID, global::System.Int64 contextID, global::System.Int64 userID, global::System.Int64 taskCategoryID, global::System.Int64 priorityID, global::System.DateTime createdDate, global::System.DateTime modifiedDate)
        {
            Task task = new Task();
            task.ID = id;
            task.Name = name;
            task.ProjectID = projectID;
            task.ContactID = contactID;
            task.ContextID = contextID;
            task.UserID = userID;
            task.TaskCategoryID = taskCategoryID;
            task.PriorityID = priorityID;
            task.CreatedDate = createdDate;
            task.ModifiedDate = modifiedDate;
            return task;
        }
        #endregion
        #region 简单属性
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                ReportPropertyChanging("ProjectID");
                _ProjectID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProjectID");
            }
        }
        private global::System.Int64 _ProjectID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
            }
        }
        private global::System.Int64 _ContactID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                ReportPropertyChanging("ContextID");
                _ContextID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContextID");
            }
        }
        private global::System.Int64 _ContextID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int64 _UserID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TaskCategoryID
        {
            get
            {
                return _TaskCategoryID;
            }
            set
            {
                ReportPropertyChanging("TaskCategoryID");
                _TaskCategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaskCategoryID");
            }
        }
        private global::System.Int64 _TaskCategoryID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PriorityID
        {
            get
            {
                return _PriorityID;
            }
            set
            {
                ReportPropertyChanging("PriorityID");
                _PriorityID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PriorityID");
            }
        }
        private global::System.Int64 _PriorityID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DueDate
        {
            get
            {
                return _DueDate;
            }
            set
            {
                ReportPropertyChanging("DueDate");
                _DueDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DueDate");
            }
        }
        private Nullable<global::System.DateTime> _DueDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CompletionDate
        {
            get
            {
                return _CompletionDate;
            }
            set
            {
                ReportPropertyChanging("CompletionDate");
                _CompletionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompletionDate");
            }
        }
        private Nullable<global::System.DateTime> _CompletionDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
        private global::System.DateTime _ModifiedDate;
        #endregion
    
        #region 导航属性
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Task_Contact", "Contact")]
        public Contact Contact
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contact>("TaskItModel.FK_Task_Contact", "Contact").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contact>("TaskItModel.FK_Task_Contact", "Contact").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Contact> ContactReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contact>("TaskItModel.FK_Task_Contact", "Contact");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Contact>("TaskItModel.FK_Task_Contact", "Contact", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Task_Context", "Context")]
        public Context Context
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Context>("TaskItModel.FK_Task_Context", "Context").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Context>("TaskItModel.FK_Task_Context", "Context").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Context> ContextReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Context>("TaskItModel.FK_Task_Context", "Context");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Context>("TaskItModel.FK_Task_Context", "Context", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Task_Priority", "Priority")]
        public Priority Priority
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Task_Priority", "Priority").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Task_Priority", "Priority").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Priority> PriorityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("TaskItModel.FK_Task_Priority", "Priority");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Priority>("TaskItModel.FK_Task_Priority", "Priority", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_Task_Project", "Project")]
        public Project Project
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("TaskItModel.FK_Task_Project", "Project").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("TaskItModel.FK_Task_Project", "Project").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Project> ProjectReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("TaskItModel.FK_Task_Project", "Project");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Project>("TaskItModel.FK_Task_Project", "Project", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_TaskCategory_Task", "TaskCategory")]
        public TaskCategory TaskCategory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaskCategory>("TaskItModel.FK_TaskCategory_Task", "TaskCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaskCategory>("TaskItModel.FK_TaskCategory_Task", "TaskCategory").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<TaskCategory> TaskCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaskCategory>("TaskItModel.FK_TaskCategory_Task", "TaskCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TaskCategory>("TaskItModel.FK_TaskCategory_Task", "TaskCategory", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_TaskNote_Task", "TaskNote")]
        public EntityCollection<TaskNote> TaskNotes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TaskNote>("TaskItModel.FK_TaskNote_Task", "TaskNote");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TaskNote>("TaskItModel.FK_TaskNote_Task", "TaskNote", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// 任务类别
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="TaskCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TaskCategory : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建 TaskCategory 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="name">Name 属性的初始值。</param>
        public static TaskCategory CreateTaskCategory(global::System.Int64 id, global::System.String name)
        {
            TaskCategory taskCategory = new TaskCategory();
            taskCategory.ID = id;
            taskCategory.Name = name;
            return taskCategory;
        }
        #endregion
        #region 简单属性
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion
    
        #region 导航属性
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_TaskCategory_Task", "Task")]
        public EntityCollection<Task> Tasks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Task>("TaskItModel.FK_TaskCategory_Task", "Task");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Task>("TaskItModel.FK_TaskCategory_Task", "Task", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// 应用程序的用户
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="TaskItUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TaskItUser : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建 TaskItUser 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="username">Username 属性的初始值。</param>
        /// <param name="password">Password 属性的初始值。</param>
        /// <param name="createdDate">CreatedDate 属性的初始值。</param>
        /// <param name="modifiedDate">ModifiedDate 属性的初始值。</param>
        public static TaskItUser CreateTaskItUser(global::System.Int64 id, global::System.String username, global::System.String password, global::System.DateTime createdDate, global::System.DateTime modifiedDate)
        {
            TaskItUser taskItUser = new TaskItUser();
            taskItUser.ID = id;
            taskItUser.Username = username;
            taskItUser.Password = password;
            taskItUser.CreatedDate = createdDate;
            taskItUser.ModifiedDate = modifiedDate;
            return taskItUser;
        }
        #endregion
        #region 简单属性
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
        private global::System.DateTime _ModifiedDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TwitterUsername
        {
            get
            {
                return _TwitterUsername;
            }
            set
            {
                ReportPropertyChanging("TwitterUsername");
                _TwitterUsername = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TwitterUsername");
            }
        }
        private global::System.String _TwitterUsername;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TwitterPassword
        {
            get
            {
                return _TwitterPassword;
            }
            set
            {
                ReportPropertyChanging("TwitterPassword");
                _TwitterPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TwitterPassword");
            }
        }
        private global::System.String _TwitterPassword;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FacebookUsername
        {
            get
            {
                return _FacebookUsername;
            }
            set
            {
                ReportPropertyChanging("FacebookUsername");
                _FacebookUsername = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FacebookUsername");
            }
        }
        private global::System.String _FacebookUsername;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FacebookPassword
        {
            get
            {
                return _FacebookPassword;
            }
            set
            {
                ReportPropertyChanging("FacebookPassword");
                _FacebookPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FacebookPassword");
            }
        }
        private global::System.String _FacebookPassword;
        #endregion
    
        #region 导航属性
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_ContactNote_User", "ContactNote")]
        public EntityCollection<ContactNote> ContactNotes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContactNote>("TaskItModel.FK_ContactNote_User", "ContactNote");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContactNote>("TaskItModel.FK_ContactNote_User", "ContactNote", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_ContextNote_User", "ContextNote")]
        public EntityCollection<ContextNote> ContextNotes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContextNote>("TaskItModel.FK_ContextNote_User", "ContextNote");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContextNote>("TaskItModel.FK_ContextNote_User", "ContextNote", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_ProjectNote_User", "ProjectNote")]
        public EntityCollection<ProjectNote> ProjectNotes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProjectNote>("TaskItModel.FK_ProjectNote_User", "ProjectNote");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProjectNote>("TaskItModel.FK_ProjectNote_User", "ProjectNote", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_TaskNote_User", "TaskNote")]
        public EntityCollection<TaskNote> TaskNotes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TaskNote>("TaskItModel.FK_TaskNote_User", "TaskNote");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TaskNote>("TaskItModel.FK_TaskNote_User", "TaskNote", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
