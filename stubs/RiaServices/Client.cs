// Stands in for the client side of WCF RIA Services (System.ServiceModel.DomainServices.Client),
// which cannot be had here: entities with change tracking and validation, their associations,
// entity sets and containers, the domain context with its queries, loads and submits, and
// WebDomainClient, the in-process stand-in for the web server and its WCF endpoint. Loads and
// submits complete at once, on the caller's thread.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.ComponentModel.DataAnnotations
{
    /// <summary>
    /// Marks a member whose original value goes back to the server with an update.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// What a load does with an entity already held: keep its current values, or take the loaded ones.
    /// </summary>
    public enum LoadBehavior
    {
        KeepCurrent,
        RefreshCurrent
    }

    public abstract class Entity : INotifyPropertyChanged
    {
        private Dictionary<PropertyInfo, object> _originalValues;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The entity set that holds this entity, if any.
        /// </summary>
        internal EntitySet EntitySet { get; set; }

        public bool HasChanges
        {
            get { return _originalValues != null; }
        }

        /// <summary>
        /// Returns the value that uniquely identifies this entity.
        /// </summary>
        public abstract object GetIdentity();

        /// <summary>
        /// The data members, whose values travel between client and server.
        /// </summary>
        internal IEnumerable<PropertyInfo> DataMembers
        {
            get { return GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true)); }
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            // The first change keeps the original values and marks the entity modified.
            if (_originalValues == null)
            {
                _originalValues = DataMembers.ToDictionary(p => p, p => p.GetValue(this, null));
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Throws a ValidationException when the value breaks the property's validation attributes.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        internal void AcceptChanges()
        {
            _originalValues = null;
        }

        internal void RejectChanges()
        {
            if (_originalValues != null)
            {
                foreach (var original in _originalValues)
                {
                    original.Key.SetValue(this, original.Value, null);
                }
                _originalValues = null;
            }
        }
    }

    /// <summary>
    /// The entity that an entity's foreign key points at, found in its container.
    /// </summary>
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;
        private readonly Func<TEntity, bool> _filter;
        private TEntity _entity;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            _parent = parent;
            _filter = entityPredicate;
        }

        public TEntity Entity
        {
            get { return _entity ?? EntityCollection<TEntity>.Find(_parent, _filter).FirstOrDefault(); }
            set { _entity = value; }
        }
    }

    /// <summary>
    /// The entities whose foreign key points at an entity: those added to it, and those found in
    /// its container.
    /// </summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;
        private readonly Func<TEntity, bool> _filter;
        private readonly Action<TEntity> _attach;
        private readonly Action<TEntity> _detach;
        private readonly List<TEntity> _added = new List<TEntity>();
        private bool _detaching;

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate, Action<TEntity> attachAction, Action<TEntity> detachAction)
        {
            _parent = parent;
            _filter = entityPredicate;
            _attach = attachAction;
            _detach = detachAction;
        }

        internal static IEnumerable<TEntity> Find(Entity parent, Func<TEntity, bool> filter)
        {
            EntitySet<TEntity> set = parent.EntitySet == null ? null : parent.EntitySet.EntityContainer.GetEntitySet<TEntity>();
            return set == null ? Enumerable.Empty<TEntity>() : set.Where(filter);
        }

        public void Add(TEntity entity)
        {
            if (!_added.Contains(entity))
            {
                _added.Add(entity);
                _attach(entity);
            }
        }

        public void Remove(TEntity entity)
        {
            // Detaching clears the entity's reference, which removes it from here again.
            if (!_detaching)
            {
                _added.Remove(entity);
                _detaching = true;
                _detach(entity);
                _detaching = false;
            }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return _added.Union(Find(_parent, _filter)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class EntitySet : IEnumerable
    {
        internal readonly List<Entity> Entities = new List<Entity>();

        public EntityContainer EntityContainer { get; internal set; }

        /// <summary>
        /// Adds a loaded entity, or keeps the one already held with the same identity; with
        /// RefreshCurrent, the held one takes the loaded values.
        /// </summary>
        internal Entity Merge(Entity entity, LoadBehavior loadBehavior)
        {
            Entity current = Entities.FirstOrDefault(e => Equals(e.GetIdentity(), entity.GetIdentity()));
            if (current == null)
            {
                entity.EntitySet = this;
                Entities.Add(entity);
            }
            else if (loadBehavior == LoadBehavior.RefreshCurrent)
            {
                foreach (PropertyInfo member in current.DataMembers)
                {
                    member.SetValue(current, member.GetValue(entity, null), null);
                }
                current.AcceptChanges();
            }
            return current ?? entity;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Entities.GetEnumerator();
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        public IEnumerator<TEntity> GetEnumerator()
        {
            return Entities.Cast<TEntity>().GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> _entitySets = new Dictionary<Type, EntitySet>();

        internal IEnumerable<Entity> Entities
        {
            get { return _entitySets.Values.SelectMany(s => s.Entities); }
        }

        public bool HasChanges
        {
            get { return Entities.Any(e => e.HasChanges); }
        }

        protected void CreateEntitySet<TEntity>() where TEntity : Entity
        {
            _entitySets[typeof(TEntity)] = new EntitySet<TEntity> { EntityContainer = this };
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            EntitySet set;
            return _entitySets.TryGetValue(typeof(TEntity), out set) ? (EntitySet<TEntity>)set : null;
        }
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            QueryName = queryName;
            Parameters = parameters ?? new Dictionary<string, object>();
        }

        public string QueryName { get; private set; }
        public IDictionary<string, object> Parameters { get; private set; }
    }

    public abstract class OperationBase
    {
        private bool _isErrorHandled;

        public Exception Error { get; private set; }

        public bool HasError
        {
            get { return Error != null; }
        }

        public void MarkErrorAsHandled()
        {
            _isErrorHandled = true;
        }

        /// <summary>
        /// Hands the operation to its callback; an error that the callback left unhandled is
        /// thrown after it returns.
        /// </summary>
        internal void Complete<TOperation>(Exception error, Action<TOperation> callback) where TOperation : OperationBase
        {
            Error = error;
            if (callback != null)
            {
                callback((TOperation)this);
            }
            if (HasError && !_isErrorHandled)
            {
                throw Error;
            }
        }
    }

    public sealed class LoadOperation<TEntity> : OperationBase where TEntity : Entity
    {
        internal LoadOperation()
        {
            Entities = Enumerable.Empty<TEntity>();
        }

        public IEnumerable<TEntity> Entities { get; internal set; }
    }

    public sealed class SubmitOperation : OperationBase
    {
    }

    public abstract class DomainContext
    {
        private readonly WebDomainClient _domainClient;
        private EntityContainer _entityContainer;

        protected DomainContext(WebDomainClient domainClient)
        {
            _domainClient = domainClient;
        }

        public EntityContainer EntityContainer
        {
            get { return _entityContainer ?? (_entityContainer = CreateEntityContainer()); }
        }

        public bool HasChanges
        {
            get { return EntityContainer.HasChanges; }
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        /// <summary>
        /// Loads the query's entities into their entity set; entities already held keep their
        /// current values.
        /// </summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            return Load(query, LoadBehavior.KeepCurrent, callback, userState);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, LoadBehavior loadBehavior, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            var operation = new LoadOperation<TEntity>();
            Exception error = null;
            try
            {
                EntitySet<TEntity> set = EntityContainer.GetEntitySet<TEntity>();
                operation.Entities = _domainClient.Query(query.QueryName, query.Parameters, typeof(TEntity))
                    .Select(e => (TEntity)set.Merge(e, loadBehavior)).ToList();
            }
            catch (Exception e)
            {
                error = e;
            }
            operation.Complete(error, callback);
            return operation;
        }

        /// <summary>
        /// Sends each modified entity to the server, then accepts its changes.
        /// </summary>
        public SubmitOperation SubmitChanges(Action<SubmitOperation> callback, object userState)
        {
            var operation = new SubmitOperation();
            Exception error = null;
            try
            {
                foreach (Entity entity in EntityContainer.Entities.Where(e => e.HasChanges).ToList())
                {
                    _domainClient.Update(entity);
                    entity.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                error = e;
            }
            operation.Complete(error, callback);
            return operation;
        }

        public void RejectChanges()
        {
            foreach (Entity entity in EntityContainer.Entities)
            {
                entity.RejectChanges();
            }
        }
    }

    /// <summary>
    /// Stands in for the web server and the WCF endpoint: the service address names the server's
    /// domain service type, which is called in process. Entities travel between the client's and
    /// the server's types by the client's data member names.
    /// </summary>
    public sealed class WebDomainClient
    {
        private readonly Type _serviceType;

        public WebDomainClient(Uri serviceUri)
        {
            // "TaskIt-Web-Services-DataService.svc" names TaskIt.Web.Services.DataService, found in
            // the assembly named by the longest part of its namespace that loads.
            string typeName = serviceUri.OriginalString.Replace(".svc", string.Empty).Replace('-', '.');
            for (string assemblyName = typeName; _serviceType == null; )
            {
                assemblyName = assemblyName.Substring(0, assemblyName.LastIndexOf('.'));
                try
                {
                    _serviceType = Assembly.Load(assemblyName).GetType(typeName, true);
                }
                catch (IOException)
                {
                }
            }
        }

        internal IEnumerable<Entity> Query(string queryName, IDictionary<string, object> parameters, Type entityType)
        {
            MethodInfo method = _serviceType.GetMethod(queryName);
            object[] arguments = method.GetParameters().Select(p => parameters[p.Name]).ToArray();
            var results = (IEnumerable)Invoke(method, arguments);
            return results.Cast<object>().Select(r => Copy(r, (Entity)Activator.CreateInstance(entityType))).ToList();
        }

        internal void Update(Entity entity)
        {
            MethodInfo method = _serviceType.GetMethod("Update" + entity.GetType().Name);
            object serverEntity = Activator.CreateInstance(method.GetParameters()[0].ParameterType);
            foreach (PropertyInfo member in entity.DataMembers)
            {
                serverEntity.GetType().GetProperty(member.Name).SetValue(serverEntity, member.GetValue(entity, null), null);
            }
            Invoke(method, new[] { serverEntity });
        }

        private static Entity Copy(object serverEntity, Entity entity)
        {
            foreach (PropertyInfo member in entity.DataMembers)
            {
                PropertyInfo serverMember = serverEntity.GetType().GetProperty(member.Name);
                if (serverMember != null)
                {
                    member.SetValue(entity, serverMember.GetValue(serverEntity, null), null);
                }
            }
            entity.AcceptChanges();
            return entity;
        }

        private object Invoke(MethodInfo method, object[] arguments)
        {
            try
            {
                return method.Invoke(Activator.CreateInstance(_serviceType), arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
