// Stand-in for the host framework (Microsoft.LightSwitch), which no registry serves: the interfaces
// that the application implements or calls, with only the members that are called.
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.IO;
using System.Linq;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IApplication<TDataWorkspace> : IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IDataService
    {
        DataServiceDetails Details { get; }

        /// <summary>Hands the pending changes of the data service's context to the store.</summary>
        void SaveChanges();
    }

    public interface IDataServiceQueryable<T> : IEnumerable<T>
    {
    }

    /// <summary>
    /// This builder is empty in this stub. LightSwitch's builder collects validation errors through
    /// methods such as AddPropertyError, which an entity's validate code calls.
    /// </summary>
    public class EntityValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    public interface IDataServiceImplementation
    {
        ObjectContext ObjectContext { get; }

        IQueryable<T> GetQuery<T>(string queryName, params object[] parameters);

        object CreateObject(Type type);

        IEntityImplementation CreateEntityImplementation<T>();
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IApplicationDefinition
    {
        IModuleDefinition Module { get; }

        IList<EntitySetDefinition> EntitySets { get; }

        IList<string> QueryOperations { get; }
    }

    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication
    {
        IApplicationDefinition ApplicationDefinition { get; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        Server.IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher);
    }
}
