/*
 * Maps one row of dbo.ContactNote for LINQ to SQL, using the same compare-then-notify setters as
 * the other entities. Each note refers to one Contact and one TaskItUser, each through an
 * EntityRef paired with a foreign key column, ContactID or UserID. The association setters keep
 * the reference, the key and the parent's ContactNotes set in step. The key setters refuse changes
 * once a reference is loaded or assigned, so key and reference cannot disagree.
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
    [Table(Name = "dbo.ContactNote")]
    [MetadataType(typeof(ContactNote.ContactNoteMetadata))]
    public partial class ContactNote : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ID;
        private string _Text;
        private long _ContactID;
        private long _UserID;
        private DateTime _CreatedDate;
        private EntityRef<Contact> _Contact;
        private EntityRef<TaskItUser> _TaskItUser;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public ContactNote()
        {
            // A default EntityRef has nothing loaded or assigned, so ContactID and UserID may be
            // set freely until a reference is loaded or assigned.
            _Contact = default(EntityRef<Contact>);
            _TaskItUser = default(EntityRef<TaskItUser>);
        }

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

        [Column(Storage = "_ContactID", DbType = "BigInt NOT NULL")]
        public long ContactID
        {
            get { return _ContactID; }
            set
            {
                if (_ContactID != value)
                {
                    // Once the Contact reference is loaded or assigned, the key can only change
                    // through the Contact property; for a note whose Contact with ID 5 has been
                    // loaded, setting ContactID to 7 throws, while assigning a Contact with ID 7
                    // updates both.
                    if (_Contact.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _ContactID = value;
                    SendPropertyChanged("ContactID");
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
                    // The same guard, applied to the TaskItUser reference and its UserID key.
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

        [System.Data.Linq.Mapping.Association(Name = "Contact_ContactNote", Storage = "_Contact", ThisKey = "ContactID", OtherKey = "ID", IsForeignKey = true)]
        public Contact Contact
        {
            get { return _Contact.Entity; }
            set
            {
                Contact previous = _Contact.Entity;
                // The second test lets the setter run even when the value matches, as long as
                // nothing was loaded or assigned; setting Contact to null on a new note still
                // marks the reference assigned and sets ContactID to 0.
                if (previous != value || !_Contact.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previous != null)
                    {
                        // The reference is cleared before Remove, so when the contact's detach
                        // callback sets this note's Contact to null again, previous and value are
                        // both null with an assigned reference and the setter returns without
                        // repeating the work.
                        _Contact.Entity = null;
                        previous.ContactNotes.Remove(this);
                    }
                    _Contact.Entity = value;
                    if (value != null)
                    {
                        // Adding runs the contact's attach callback, which assigns this same
                        // contact back; previous now equals value, so that inner call does
                        // nothing.
                        value.ContactNotes.Add(this);
                        // The field is written directly because the ContactID setter would throw
                        // now that the reference is assigned; a contact not yet inserted still
                        // carries ID 0 here.
                        _ContactID = value.ID;
                    }
                    else
                    {
                        _ContactID = default(long);
                    }
                    SendPropertyChanged("Contact");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "TaskItUser_ContactNote", Storage = "_TaskItUser", ThisKey = "UserID", OtherKey = "ID", IsForeignKey = true)]
        public TaskItUser TaskItUser
        {
            get { return _TaskItUser.Entity; }
            set
            {
                TaskItUser previous = _TaskItUser.Entity;
                // Follows the same steps as the Contact setter, keeping UserID in line with the
                // assigned user and moving this note between users' ContactNotes sets.
                if (previous != value || !_TaskItUser.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previous != null)
                    {
                        _TaskItUser.Entity = null;
                        previous.ContactNotes.Remove(this);
                    }
                    _TaskItUser.Entity = value;
                    if (value != null)
                    {
                        value.ContactNotes.Add(this);
                        // Written to the field for the same reason as _ContactID above.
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
            // A local copy, so an unsubscribe between the check and the call cannot leave a null
            // handler.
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

        internal sealed class ContactNoteMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ContactNoteMetadata()
            {
            }

            /// <summary>
            /// Attributes placed on these same-named properties apply to the ContactNote members
            /// through the MetadataType attribute.
            /// </summary>
            public Contact Contact{get;set;}
            
            public long ContactID{get;set;}
            
            public DateTime CreatedDate{get;set;}
            
            public long ID{get;set;}
            
            public TaskItUser TaskItUser{get;set;}
            
            public string Text{get;set;}
            
            public long UserID{get;set;}
            
        }
    }
}
