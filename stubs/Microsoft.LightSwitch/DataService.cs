// Stand-in for the host framework (Microsoft.LightSwitch), which no registry serves: the data
// service, its implementation over an Entity Framework context, and the domain service base.
using System;
using System.Configuration;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;

namespace Microsoft.LightSwitch
{
    public sealed class DataServiceDetails
    {
        internal DataServiceDetails(IDataServiceImplementation implementation)
        {
            Implementation = implementation;
        }

        public object DataWorkspace { get; set; }

        public IDataServiceImplementation Implementation { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataService<TDataService> : IDataService where TDataService : DataService<TDataService>
    {
        protected DataService()
        {
            Details = new DataServiceDetails(ServerApplicationHost.DataServiceFactory.CreateDataServiceImplementation<TDataService>((TDataService)this));
        }

        public DataServiceDetails Details { get; private set; }

        public void SaveChanges()
        {
            ServerGenerated.Implementation.Store.Save(Details.Implementation.ObjectContext);
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new NotSupportedException("No data service is generated for " + dataServiceType + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new NotSupportedException("No data service implementation is generated for " + typeof(TDataService) + ".");
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return CreateDataServiceImplementation(dataService);
        }
    }

    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : ObjectContext
    {
        private TContext _objectContext;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        public TContext ObjectContext
        {
            get { return _objectContext ?? (_objectContext = CreateObjectContext()); }
        }

        ObjectContext IDataServiceImplementation.ObjectContext
        {
            get { return ObjectContext; }
        }

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>()
        {
            return CreateEntityImplementation<T>();
        }

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        object IDataServiceImplementation.CreateObject(Type type)
        {
            return CreateObject(type);
        }

        /// <summary>An entity connection string over the connection string of that name in the program's config.</summary>
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string provider)
        {
            // The domain's config file, named outright: with no entry assembly (a test runner), Mono would
            // look for the config of the assembly that first asks ConfigurationManager.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            ConnectionStringSettings settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings[connectionStringName];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("The config holds no connection string named '" + connectionStringName + "'.");
            }
            return new EntityConnectionStringBuilder { Metadata = metadata, Provider = provider, ProviderConnectionString = settings.ConnectionString }.ConnectionString;
        }

        /// <summary>Invokes the query method of that name.</summary>
        public IQueryable<T> GetQuery<T>(string queryName, params object[] parameters)
        {
            MethodInfo query = GetType().GetMethod(queryName);
            if (query == null)
            {
                throw new ArgumentException("No query is named '" + queryName + "'.", "queryName");
            }
            return (IQueryable<T>)query.Invoke(this, parameters);
        }

        /// <summary>Answers "[EntitySet]" from the store.</summary>
        protected IQueryable<T> CreateQuery<T>(string queryString)
        {
            return Store.Load(this, queryString.Trim('[', ']')).Cast<T>().AsQueryable();
        }
    }

    public abstract class DomainService<TContext> where TContext : ObjectContext
    {
        private IDataService _dataService;

        protected ChangeSet ChangeSet { get; private set; }

        protected TContext ObjectContext
        {
            get { return (TContext)DataService.Details.Implementation.ObjectContext; }
        }

        private IDataService DataService
        {
            get { return _dataService ?? (_dataService = CreateDataService()); }
        }

        protected abstract IDataService CreateDataService();

        /// <summary>Calls Insert, Update or Delete + the entity's type name for each entry, then saves.</summary>
        public void Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                GetType().GetMethod(entry.Operation + entry.Entity.GetType().Name).Invoke(this, new[] { entry.Entity });
            }
            DataService.SaveChanges();
        }

        protected void DeleteEntity(object entity)
        {
            ObjectContext.DeleteObject(entity);
        }

        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, object[] parameters)
        {
            // This stub rejects any framework operators. The LightSwitch domain service instead
            // applies them to the query as the filtering, sorting and paging sent by the client.
            if (!string.IsNullOrEmpty(frameworkOperators))
            {
                throw new NotSupportedException("Query operators are not supported: " + frameworkOperators);
            }
            return DataService.Details.Implementation.GetQuery<T>(queryName, parameters);
        }

        /// <summary>Flags from the model: 1 insert, 2 update, 4 delete.</summary>
        protected int GetEntitySetCanInformation(string entitySetName)
        {
            EntitySetDefinition entitySet = ApplicationProvider.Current.ApplicationDefinition.EntitySets.FirstOrDefault(s => s.Name == entitySetName);
            if (entitySet == null)
            {
                throw new ArgumentException("The model holds no entity set named '" + entitySetName + "'.", "entitySetName");
            }
            return (entitySet.CanInsert ? 1 : 0) | (entitySet.CanUpdate ? 2 : 0) | (entitySet.CanDelete ? 4 : 0);
        }

        protected bool CanExecuteOperation(string operationName)
        {
            return ApplicationProvider.Current.ApplicationDefinition.QueryOperations.Contains(operationName);
        }
    }
}
