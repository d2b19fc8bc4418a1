#pragma warning disable 1591

namespace TaskIt.Web.Models
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TaskItModel", Name="TaskNote")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class TaskNote : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new TaskNote object.
		/// </summary>
		/// <param name="id">Initial value of ID.</param>
		/// <param name="text">Initial value of Text.</param>
		/// <param name="taskID">Initial value of TaskID.</param>
		/// <param name="userID">Initial value of UserID.</param>
		/// <param name="createdDate">Initial value of CreatedDate.</param>
		public static TaskNote CreateTaskNote(global::System.Int64 id, global::System.String text, global::System.Int64 taskID, global::System.Int64 userID, global::System.DateTime createdDate)
		{
			TaskNote taskNote = new TaskNote();
			taskNote.ID = id;
			taskNote.Text = text;
			taskNote.TaskID = taskID;
			taskNote.UserID = userID;
			taskNote.CreatedDate = createdDate;
			return taskNote;
		}

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
					this.ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID");
				}
			}
		}
		private global::System.Int64 _ID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String Text
		{
			get
			{
				return _Text;
			}
			set
			{
				this.ReportPropertyChanging("Text");
				_Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Text");
			}
		}
		private global::System.String _Text;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int64 TaskID
		{
			get
			{
				return _TaskID;
			}
			set
			{
				this.ReportPropertyChanging("TaskID");
				_TaskID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("TaskID");
			}
		}
		private global::System.Int64 _TaskID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int64 UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				this.ReportPropertyChanging("UserID");
				_UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("UserID");
			}
		}
		private global::System.Int64 _UserID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime CreatedDate
		{
			get
			{
				return _CreatedDate;
			}
			set
			{
				this.ReportPropertyChanging("CreatedDate");
				_CreatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CreatedDate");
			}
		}
		private global::System.DateTime _CreatedDate;

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_TaskNote_Task", "Task")]
		public Task Task
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Task>("TaskItModel.FK_TaskNote_Task", "Task").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Task>("TaskItModel.FK_TaskNote_Task", "Task").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<Task> TaskReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Task>("TaskItModel.FK_TaskNote_Task", "Task");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Task>("TaskItModel.FK_TaskNote_Task", "Task", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TaskItModel", "FK_TaskNote_User", "TaskItUser")]
		public TaskItUser TaskItUser
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaskItUser>("TaskItModel.FK_TaskNote_User", "TaskItUser").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaskItUser>("TaskItModel.FK_TaskNote_User", "TaskItUser").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<TaskItUser> TaskItUserReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaskItUser>("TaskItModel.FK_TaskNote_User", "TaskItUser");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TaskItUser>("TaskItModel.FK_TaskNote_User", "TaskItUser", value);
				}
			}
		}

		#endregion
	}

}

#pragma warning restore 1591
