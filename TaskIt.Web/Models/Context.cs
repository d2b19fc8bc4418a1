/*
 * Maps one row of dbo.Context for LINQ to SQL, with the same shape as Contact. Its scalar setters
 * raise PropertyChanging before and PropertyChanged after a real change. Two child sets,
 * ContextNotes and Tasks, are keyed on this row's ID through each child's ContextID. The
 * constructor gives each set attach and detach callbacks that set or clear the child's Context
 * reference, so adding a child to a set also links it back to this context.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations; 
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TaskIt.Web.Models
{
    [MetadataType(typeof(Context.ContextMetadata))]
    [Table(Name = "dbo.Context")]
    public partial class Context : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared arguments with an empty property name, reused for every PropertyChanging event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ID;
        private string _Name;
        private long _UserID;
        private DateTime _CreatedDate;
        private DateTime _ModifiedDate;
        private EntitySet<ContextNote> _ContextNotes;
        private EntitySet<Task> _Tasks;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString()
        {
            // Null until Name is assigned, even though the column is NOT NULL.
            return Name;
        }

        /// <summary>
        /// The live ContextNotes set, returned as a plain sequence without copying.
        /// </summary>
        public IEnumerable<ContextNote> Notes 
        {
             get
             {
                 return ContextNotes;
             }
        }

        public Context()
        {
            // Created once per object; the setters below refill these sets through Assign, so the
            // callbacks given here stay in force.
            _ContextNotes = new EntitySet<ContextNote>(attach_ContextNotes, detach_ContextNotes);
            _Tasks = new EntitySet<Task>(attach_Tasks, detach_Tasks);
        }

        /// <summary>
        /// Identity column filled by the database on insert and read back by AutoSync; a new
        /// context holds 0 until then.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_Name", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    SendPropertyChanging();
                    _Name = value;
                    SendPropertyChanged("Name");
                }
            }
        }

        [Column(Storage = "_UserID", DbType = "BigInt NOT NULL")]
        public long UserID
        {
            get { return _UserID; }
            set
            {
                // UserID here is a plain column with no reference beside it, so it has no foreign
                // key guard and can change at any time.
                if (_UserID != value)
                {
                    SendPropertyChanging();
                    _UserID = value;
                    SendPropertyChanged("UserID");
                }
            }
        }

        [Column(Storage = "_CreatedDate", DbType = "DateTime NOT NULL")]
        public DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set
            {
                if (_CreatedDate != value)
                {
                    SendPropertyChanging();
                    _CreatedDate = value;
                    SendPropertyChanged("CreatedDate");
                }
            }
        }

        [Column(Storage = "_ModifiedDate", DbType = "DateTime NOT NULL")]
        public DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set
            {
                if (_ModifiedDate != value)
                {
                    SendPropertyChanging();
                    _ModifiedDate = value;
                    SendPropertyChanged("ModifiedDate");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "Context_ContextNote", Storage = "_ContextNotes", ThisKey = "ID", OtherKey = "ContextID")]
        public EntitySet<ContextNote> ContextNotes
        {
            get { return _ContextNotes; }
            // Assign replaces the contents, not the set, so the attach and detach callbacks stay
            // in use.
            set { _ContextNotes.Assign(value); }
        }

        [System.Data.Linq.Mapping.Association(Name = "Context_Task", Storage = "_Tasks", ThisKey = "ID", OtherKey = "ContextID")]
        public EntitySet<Task> Tasks
        {
            get { return _Tasks; }
            set { _Tasks.Assign(value); }
        }

        protected virtual void SendPropertyChanging()
        {
            // Copied to a local so a handler removed between the check and the call is not invoked
            // as null.
            var handler = PropertyChanging;
            if (handler != null)
            {
                handler(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a note is added to ContextNotes and sets the note's Context to this context.
        /// </summary>
        private void attach_ContextNotes(ContextNote entity)
        {
            SendPropertyChanging();
            entity.Context = this;
        }

        /// <summary>
        /// Runs when a note leaves the set and clears its Context.
        /// </summary>
        private void detach_ContextNotes(ContextNote entity)
        {
            SendPropertyChanging();
            entity.Context = null;
        }

        /// <summary>
        /// The same pair of steps for the Tasks set.
        /// </summary>
        private void attach_Tasks(Task entity)
        {
            SendPropertyChanging();
            entity.Context = this;
        }

        private void detach_Tasks(Task entity)
        {
            SendPropertyChanging();
            entity.Context = null;
        }

        internal sealed class ContextMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ContextMetadata()
            {
            }

            /// <summary>
            /// Same-named properties where data annotations for the matching Context members can be
            /// placed.
            /// </summary>
            public EntitySet<ContextNote> ContextNotes{get;set;}
            
            public DateTime CreatedDate{get;set;}
            
            public long ID{get;set;}
            
            public DateTime ModifiedDate{get;set;}
            
            public string Name{get;set;}
            
            public EntitySet<Task> Tasks{get;set;}
            
            public long UserID{get;set;}
            
        }
    }
}
