/*
 * Maps one row of the dbo.Contact table for LINQ to SQL and reports column changes through the
 * PropertyChanging and PropertyChanged events. Each scalar setter compares the new value with its
 * field and, only when they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. Two EntitySet collections hold the contact's notes and
 * tasks, and the constructor gives each set attach and detach callbacks that point the child's
 * Contact reference at this contact or clear it, so adding or removing a child also updates the
 * child's side.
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
    [MetadataType(typeof(Contact.ContactMetadata))]
    [Table(Name = "dbo.Contact")]
    public partial class Contact : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared instance with an empty property name is passed on every PropertyChanging
        /// event, so that notice never names the property and no new object is made per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ID;
        private string _Name;
        private string _Email;
        private string _Username;
        private long _UserID;
        private DateTime _CreatedDate;
        private DateTime _ModifiedDate;
        private EntitySet<ContactNote> _ContactNotes;
        private EntitySet<Task> _Tasks;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public Contact()
        {
            // The callbacks run whenever an item enters or leaves the set, which is how a note or
            // task added here gets its Contact pointed back at this object.
            _ContactNotes = new EntitySet<ContactNote>(attach_ContactNotes, detach_ContactNotes);
            _Tasks = new EntitySet<Task>(attach_Tasks, detach_Tasks);
        }

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Returns the same live ContactNotes set, typed as a plain sequence rather than copied.
        /// </summary>
        public IEnumerable<ContactNote> Notes 
        {
             get
             {
                 return ContactNotes;
             }
        }

        /// <summary>
        /// The database generates the ID as an identity on insert and AutoSync reads it back into
        /// this property, so a new contact holds 0 until it is submitted.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long ID
        {
            get { return _ID; }
            set
            {
                // Assigning the value already held raises neither event; the same check guards
                // every setter below.
                if (_ID != value)
                {
                    // Raised before the field is written so a listener can still read the old
                    // value at that moment.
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

        [Column(Storage = "_Email", DbType = "VarChar(100)")]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    SendPropertyChanging();
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
        }

        [Column(Storage = "_Username", DbType = "VarChar(50)")]
        public string Username
        {
            get { return _Username; }
            set
            {
                if (_Username != value)
                {
                    SendPropertyChanging();
                    _Username = value;
                    SendPropertyChanged("Username");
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

        [System.Data.Linq.Mapping.Association(Name = "Contact_ContactNote", Storage = "_ContactNotes", ThisKey = "ID", OtherKey = "ContactID")]
        public EntitySet<ContactNote> ContactNotes
        {
            get { return _ContactNotes; }
            // Assign refills the existing set instead of replacing the field, so the attach and
            // detach callbacks set in the constructor stay in force.
            set { _ContactNotes.Assign(value); }
        }

        [System.Data.Linq.Mapping.Association(Name = "Contact_Task", Storage = "_Tasks", ThisKey = "ID", OtherKey = "ContactID")]
        public EntitySet<Task> Tasks
        {
            get { return _Tasks; }
            set { _Tasks.Assign(value); }
        }

        protected virtual void SendPropertyChanging()
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot be invoked as null.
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
                // Unlike the changing event, each changed event gets its own arguments carrying
                // the property name.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by the ContactNotes set when a note is added; setting the note's Contact runs its
        /// setter, which also copies this contact's ID into the note's ContactID.
        /// </summary>
        private void attach_ContactNotes(ContactNote entity)
        {
            SendPropertyChanging();
            entity.Contact = this;
        }

        /// <summary>
        /// Called when a note leaves the set; clearing the note's Contact also resets its ContactID
        /// to 0 through the note's setter.
        /// </summary>
        private void detach_ContactNotes(ContactNote entity)
        {
            SendPropertyChanging();
            entity.Contact = null;
        }

        /// <summary>
        /// The same steps as for notes, applied to the Tasks set and each task's Contact reference.
        /// </summary>
        private void attach_Tasks(Task entity)
        {
            SendPropertyChanging();
            entity.Contact = this;
        }

        private void detach_Tasks(Task entity)
        {
            SendPropertyChanging();
            entity.Contact = null;
        }

        internal sealed class ContactMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ContactMetadata()
            {
            }

            /// <summary>
            /// Data annotation attributes placed on these same-named properties apply to the
            /// matching Contact members through the MetadataType attribute.
            /// </summary>
            public EntitySet<ContactNote> ContactNotes{get;set;}
            
            public DateTime CreatedDate{get;set;}
            
            public string Email{get;set;}
            
            
            public long ID{get;set;}
            
            
            public DateTime ModifiedDate{get;set;}
            
            public string Name{get;set;}
            
            public EntitySet<Task> Tasks{get;set;}
            
            public long UserID{get;set;}
            
            public string Username{get;set;}
            
        }
    }
}
