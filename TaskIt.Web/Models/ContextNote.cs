/*
 * A LINQ to SQL entity for a row of dbo.ContextNote: a text note tied to one Context and one user.
 * A setter raises PropertyChanging before and PropertyChanged after a store, and only when the
 * value actually changes. Each foreign key ID is kept in step with its association. Setting
 * Context or TaskItUser updates the matching ID and moves the note between the old and new
 * parents' ContextNotes collections. Setting ContextID or UserID directly throws once the matching
 * reference is loaded or assigned. The nested metadata class is linked through MetadataType and
 * carries data annotations for the entity's properties.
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
    [Table(Name = "dbo.ContextNote")]
    [MetadataType(typeof(ContextNote.ContextNoteMetadata))]
    public partial class ContextNote : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed for every PropertyChanging
        /// event, so no new arguments object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ID;
        private string _Text;
        private long _ContextID;
        private long _UserID;
        private DateTime _CreatedDate;
        /// <summary>
        /// Each EntityRef holds a related entity that is loaded on demand. The setters check its
        /// HasLoadedOrAssignedValue to decide whether the ID may still be written directly.
        /// </summary>
        private EntityRef<Context> _Context;
        private EntityRef<TaskItUser> _TaskItUser;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public ContextNote()
        {
            // Both fields start as empty EntityRefs, with nothing loaded or assigned.
            _Context = default(EntityRef<Context>);
            _TaskItUser = default(EntityRef<TaskItUser>);
        }

        /// <summary>
        /// The database generates the identity value, and AutoSync.OnInsert copies it back into _ID
        /// after an insert.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long ID
        {
            get { return _ID; }
            set
            {
                // Assigning the same value raises no events and marks nothing as changed.
                if (_ID != value)
                {
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_Text", DbType = "VarChar(5000) NOT NULL", CanBeNull = false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                if (_Text != value)
                {
                    SendPropertyChanging();
                    _Text = value;
                    SendPropertyChanged("Text");
                }
            }
        }

        [Column(Storage = "_ContextID", DbType = "BigInt NOT NULL")]
        public long ContextID
        {
            get { return _ContextID; }
            set
            {
                if (_ContextID != value)
                {
                    // Once a Context is loaded or assigned, the ID must come from that Context. To
                    // move a note, assign Context instead, which also updates _ContextID.
                    if (_Context.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _ContextID = value;
                    SendPropertyChanged("ContextID");
                }
            }
        }

        [Column(Storage = "_UserID", DbType = "BigInt NOT NULL")]
        public long UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID != value)
                {
                    // The same rule holds for UserID and the TaskItUser reference.
                    if (_TaskItUser.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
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

        [System.Data.Linq.Mapping.Association(Name = "Context_ContextNote", Storage = "_Context", ThisKey = "ContextID", OtherKey = "ID", IsForeignKey = true)]
        public Context Context
        {
            get { return _Context.Entity; }
            set
            {
                Context previous = _Context.Entity;
                // The second test lets the first assignment run even when the value equals the
                // current one (for example, null to null), so the reference becomes assigned.
                if (previous != value || !_Context.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previous != null)
                    {
                        // The reference is cleared before Remove. If the old context's collection
                        // sets this note's Context back to null during removal, the setter then
                        // finds no previous entity and does not go through this branch again.
                        _Context.Entity = null;
                        previous.ContextNotes.Remove(this);
                    }
                    _Context.Entity = value;
                    if (value != null)
                    {
                        value.ContextNotes.Add(this);
                        // The field is written directly, skipping the ContextID setter's check and
                        // events. A Context with ID 7 leaves _ContextID at 7.
                        _ContextID = value.ID;
                    }
                    else
                    {
                        // Assigning null resets the key to 0.
                        _ContextID = default(long);
                    }
                    SendPropertyChanged("Context");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "TaskItUser_ContextNote", Storage = "_TaskItUser", ThisKey = "UserID", OtherKey = "ID", IsForeignKey = true)]
        public TaskItUser TaskItUser
        {
            get { return _TaskItUser.Entity; }
            set
            {
                TaskItUser previous = _TaskItUser.Entity;
                if (previous != value || !_TaskItUser.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previous != null)
                    {
                        _TaskItUser.Entity = null;
                        previous.ContextNotes.Remove(this);
                    }
                    _TaskItUser.Entity = value;
                    if (value != null)
                    {
                        value.ContextNotes.Add(this);
                        // A user with ID 3 sets _UserID to 3, again without going through the
                        // UserID setter.
                        _UserID = value.ID;
                    }
                    else
                    {
                        _UserID = default(long);
                    }
                    SendPropertyChanged("TaskItUser");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if (handler != null)
            {
                // The handler is copied to a local first, so an unsubscribe between the null check
                // and the call cannot cause a NullReferenceException.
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
        /// Its properties mirror the entity's properties by name, giving a place for data
        /// annotations without changing the mapped class.
        /// </summary>
        internal sealed class ContextNoteMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ContextNoteMetadata()
            {
            }

            public Context Context{get;set;}
            
            public long ContextID{get;set;}
            
            public DateTime CreatedDate{get;set;}
            
            public long ID{get;set;}
            
            public TaskItUser TaskItUser{get;set;}
            
            public string Text{get;set;}
            
            public long UserID{get;set;}
            
        }
    }
}
