// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.*), which no registry serves:
// the attributes that the generated domain service carries, the change set that a client submits,
// and AttachAsModified. Only the members that the application calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Objects;
using System.Linq;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute
    {
    }

    public enum DomainOperation
    {
        Insert,
        Update,
        Delete
    }

    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry(object entity, object originalEntity, DomainOperation operation)
        {
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public object Entity { get; private set; }

        public object OriginalEntity { get; private set; }

        public DomainOperation Operation { get; private set; }
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            ChangeSetEntries = changeSetEntries.ToList().AsReadOnly();
        }

        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries { get; private set; }

        /// <summary>Returns the original of an entity of this change set (null when none was sent).</summary>
        public T GetOriginal<T>(T clientEntity) where T : class
        {
            ChangeSetEntry entry = ChangeSetEntries.FirstOrDefault(e => e.Entity == clientEntity);
            if (entry == null)
            {
                throw new ArgumentException("The entity is not part of this change set.", "clientEntity");
            }
            return (T)entry.OriginalEntity;
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public static class ObjectContextExtensions
    {
        /// <summary>Attaches the entity as Modified (the store writes whole rows, so the original is not read).</summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            objectSet.Attach(current);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
        }
    }
}
