// Stand-in for the host framework (Microsoft.LightSwitch), which no registry serves: the entity
// layer over the Entity Framework implementation entities (entity objects, their details, property
// entries, entity sets and collections), with only the members that the application calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails> where TDetails : class
    {
        protected ObjectWithDetails(TDetails details)
        {
            Details = details;
        }

        public TDetails Details { get; private set; }
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        protected EntityObject(EntitySet<TEntity> entitySet) : base(new TDetails())
        {
            Details.Bind((TEntity)this, entitySet);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySet<T> : ObjectWithDetails<EntitySet<T>, EntitySetDetails<T>>
    {
        public EntitySet(IDataService dataService, string name) : base(new EntitySetDetails<T>(dataService, name))
        {
        }
    }

    /// <summary>The entities of a navigation property, read anew at each enumeration.</summary>
    public sealed class EntityCollection<T> : IDataServiceQueryable<T>
    {
        private readonly Func<IEnumerable<T>> _entities;

        internal EntityCollection(Func<IEnumerable<T>> entities)
        {
            _entities = entities;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _entities().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntitySetDetails<T>
    {
        internal EntitySetDetails(IDataService dataService, string name)
        {
            DataService = dataService;
            Name = name;
        }

        public IDataService DataService { get; private set; }

        public string Name { get; private set; }
    }

    public sealed class EntityCommandSet<TEntity, TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails>
    {
    }

    public sealed class EntityStorageProperty<TEntity, TDetails, TValue>
    {
        public struct Data
        {
            internal EntityStorageProperty<TEntity, TDetails, TValue> Property;
        }

        public sealed class Entry : EntityPropertyEntry<TEntity, TDetails>
        {
            private readonly Action<DetailsCallback<TDetails, Data>, TDetails, object> _stub;
            internal readonly Func<TEntity, bool> ComputeIsReadOnly;
            internal readonly Func<TDetails, TValue> GetImplementationValue;
            internal readonly Action<TDetails, TValue> SetImplementationValue;
            internal readonly Action<TEntity> OnValueChanged;

            /// <summary>
            /// The validate argument is dropped in this stub, so setting a value runs no
            /// validation. LightSwitch validates entities and reports errors through the results
            /// builder.
            /// </summary>
            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged) : base(name)
            {
                _stub = stub;
                ComputeIsReadOnly = computeIsReadOnly;
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
            }

            internal override object GetProperty(TDetails details)
            {
                object property = null;
                _stub((TDetails d, ref Data data, object state) => property = data.Property ?? (data.Property = new EntityStorageProperty<TEntity, TDetails, TValue>()), details, null);
                return property;
            }
        }
    }

    public sealed class EntityCollectionProperty<TEntity, TDetails, TItem>
    {
        public struct Data
        {
            internal EntityCollectionProperty<TEntity, TDetails, TItem> Property;
        }

        public sealed class Entry : EntityPropertyEntry<TEntity, TDetails>
        {
            private readonly Action<DetailsCallback<TDetails, Data>, TDetails, object> _stub;
            internal readonly Func<TDetails, IEnumerable<TItem>> GetReferencedEntities;
            internal readonly Func<TDetails, IEnumerable> GetEntityCollection;

            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TDetails, IEnumerable<TItem>> getReferencedEntities, Func<TDetails, IEnumerable> getEntityCollection) : base(name)
            {
                _stub = stub;
                GetReferencedEntities = getReferencedEntities;
                GetEntityCollection = getEntityCollection;
            }

            internal override object GetProperty(TDetails details)
            {
                object property = null;
                _stub((TDetails d, ref Data data, object state) => property = data.Property ?? (data.Property = new EntityCollectionProperty<TEntity, TDetails, TItem>()), details, null);
                return property;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public abstract class EntityPropertyEntry<TEntity, TDetails>
    {
        protected EntityPropertyEntry(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The property object of these details, kept in their Data field through the entry's stub.</summary>
        internal abstract object GetProperty(TDetails details);
    }

    public class EntityPropertySet<TEntity, TDetails>
    {
        internal TDetails Details;

        protected object GetItem(EntityPropertyEntry<TEntity, TDetails> entry)
        {
            return entry.GetProperty(Details);
        }
    }

    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry s_entry;

        [ThreadStatic]
        private static IEntityImplementation t_bindingImplementation;

        public EntitySet<TEntity> EntitySet { get; private set; }

        internal TEntity Entity { get; private set; }

        internal IEntityImplementation Implementation { get; private set; }

        internal void Bind(TEntity entity, EntitySet<TEntity> entitySet)
        {
            Entity = entity;
            EntitySet = entitySet;
        }

        /// <summary>
        /// Gives the entity its implementation: the one being bound, else a new one made by its entity
        /// set's data service (and added to its context), else one of the mapped type; a new entity is Created.
        /// </summary>
        public static void Initialize(TEntity entity)
        {
            EntityDetails<TEntity, TDetails> details = entity.Details;
            IEntityImplementation implementation = t_bindingImplementation;
            t_bindingImplementation = null;
            bool created = implementation == null;
            if (created && details.EntitySet != null)
            {
                IDataServiceImplementation dataService = details.EntitySet.Details.DataService.Details.Implementation;
                implementation = dataService.CreateEntityImplementation<TEntity>();
                dataService.ObjectContext.AddObject(details.EntitySet.Details.Name, implementation);
            }
            else if (created)
            {
                implementation = (IEntityImplementation)Activator.CreateInstance(ServerApplicationHost.TypeMappingProvider.GetImplementationType(typeof(TEntity)));
            }
            details.Implementation = implementation;
            implementation.Initialize(details);
            if (created)
            {
                s_entry.Created(entity);
            }
        }

        /// <summary>The entity of an implementation: its host's, else a new one bound to it.</summary>
        internal static TEntity Of(IEntityImplementation implementation)
        {
            EntityDetails<TEntity, TDetails> host = implementation.Host as EntityDetails<TEntity, TDetails>;
            if (host != null)
            {
                return host.Entity;
            }
            RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            t_bindingImplementation = implementation;
            return s_entry.CreateNew(null);
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry)
        {
            return entry.GetImplementationValue(entity.Details);
        }

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry, T value)
        {
            if (entry.ComputeIsReadOnly(entity))
            {
                throw new InvalidOperationException("The property '" + entry.Name + "' is read-only.");
            }
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        public static EntityCollection<T> GetValue<T>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, T>.Entry entry)
        {
            return new EntityCollection<T>(() => entry.GetReferencedEntities(entity.Details));
        }

        /// <summary>Loads the store's rows into the entity's context, then answers as GetValue.</summary>
        public static IDataServiceQueryable<T> GetQuery<T>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, T>.Entry entry)
        {
            if (entity.Details.EntitySet != null)
            {
                Store.Load(entity.Details.EntitySet.Details.DataService.Details.Implementation, null);
            }
            return GetValue(entity, entry);
        }

        /// <summary>The implementation's related entities as entities, each bound to its existing implementation.</summary>
        public IEnumerable<T> GetReferencedEntities<T, TRelatedDetails>(EntityCollectionProperty<TEntity, TDetails, T>.Entry entry, ref EntityCollectionProperty<TEntity, TDetails, T>.Data data)
            where T : EntityObject<T, TRelatedDetails>
            where TRelatedDetails : EntityDetails<T, TRelatedDetails>, new()
        {
            List<T> entities = new List<T>();
            foreach (IEntityImplementation implementation in entry.GetEntityCollection((TDetails)this))
            {
                entities.Add(EntityDetails<T, TRelatedDetails>.Of(implementation));
            }
            return entities;
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            Entity.OnPropertyChanged(propertyName);
        }

        public sealed class Entry
        {
            internal readonly Func<EntitySet<TEntity>, TEntity> CreateNew;
            internal readonly Action<TEntity> Created;

            /// <summary>
            /// The allowSaveWithErrors argument is ignored in this stub. In LightSwitch it decides
            /// whether an entity that has validation errors may still be saved.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                CreateNew = createNew;
                Created = created;
                s_entry = this;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : new()
        where TMethodSet : new()
    {
        private readonly TPropertySet _properties = new TPropertySet();
        private readonly TCommandSet _commands = new TCommandSet();
        private readonly TMethodSet _methods = new TMethodSet();

        protected EntityDetails()
        {
            _properties.Details = (TDetails)this;
        }

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)Implementation; }
        }

        public TPropertySet Properties
        {
            get { return _properties; }
        }

        public TCommandSet Commands
        {
            get { return _commands; }
        }

        public TMethodSet Methods
        {
            get { return _methods; }
        }
    }
}
